/*
 * Dialog for entering one recipient as five text values: a name, an ID and three further fields.
 * Both constructors build the controls, and the five-argument one also prefills the boxes. Save
 * checks that name and ID are not blank, copies all five boxes into the backing fields and closes
 * the form. Cancel closes without copying, so the properties keep their earlier values, which are
 * empty strings unless set through the setters. The properties are the only path by which entered
 * values leave the form.
 */
namespace QuaviVel.Konfigurator
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public class Adresat : Form
    {
        private IContainer components;
        private TextBox txtAdresatJmeno;
        private TextBox txtAdresatId;
        private TextBox txtAdresatCertSn;
        private TextBox txtAdresatSign;
        private TextBox txtAdresatEncrypt;
        private Button btnUlozit;
        private Button btnStorno;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private PictureBox pictureBox1;
        /// <summary>
        /// These backing fields change only through the property setters or a successful save. The
        /// text boxes are read nowhere else, so edits made before Cancel never reach them.
        /// </summary>
        private string jmeno = string.Empty;
        private string id = string.Empty;
        private string certSn = string.Empty;
        private string sign = string.Empty;
        private string encrypt = string.Empty;

        public Adresat()
        {
            this.InitializeComponent();
            // This runs after InitializeComponent has applied the form's resources, so this title
            // replaces any title from the resource file. The five-argument constructor skips this
            // line and keeps the resource title.
            this.Text = "MediDat klient - Adresát";
        }

        /// <summary>
        /// This fills only the text boxes. The backing fields stay empty, so the properties return
        /// empty strings, not these arguments, until Save succeeds.
        /// </summary>
        public Adresat(string strJmeno, string strId, string strCertSn, string strSign, string strEncrypt)
        {
            this.InitializeComponent();
            this.txtAdresatCertSn.Text = strCertSn;
            this.txtAdresatEncrypt.Text = strEncrypt;
            this.txtAdresatId.Text = strId;
            this.txtAdresatJmeno.Text = strJmeno;
            this.txtAdresatSign.Text = strSign;
        }

        private void Adresát_Load(object sender, System.EventArgs e)
        {
        }

        private void btnStorno_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btnUlozit_Click(object sender, System.EventArgs e)
        {
            // Name and ID are compared after trimming, so input of only spaces is rejected; the
            // other three boxes may stay empty. The stored values are the untrimmed box texts.
            if ((this.txtAdresatJmeno.Text.Trim() == string.Empty) || (this.txtAdresatId.Text.Trim() == string.Empty))
            {
                MessageBox.Show("Pro uložení příjemce musí bt vyplněna pole jméno a ID!", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                this.certSn = this.txtAdresatCertSn.Text;
                this.encrypt = this.txtAdresatEncrypt.Text;
                this.id = this.txtAdresatId.Text;
                this.jmeno = this.txtAdresatJmeno.Text;
                this.sign = this.txtAdresatSign.Text;
                this.Close();
            }
        }

        [DebuggerStepThrough]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each control's position and text are loaded from the form's resource file by
        /// ApplyResources. Images come from the project resources, and the two buttons are wired to
        /// their click handlers. Layout stays suspended until every control has been added.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Adresat));
            this.txtAdresatJmeno = new TextBox();
            this.txtAdresatId = new TextBox();
            this.txtAdresatCertSn = new TextBox();
            this.txtAdresatSign = new TextBox();
            this.txtAdresatEncrypt = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.pictureBox1 = new PictureBox();
            this.btnStorno = new Button();
            this.btnUlozit = new Button();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            base.SuspendLayout();
            resources.ApplyResources(this.txtAdresatJmeno, "txtAdresatJmeno");
            this.txtAdresatJmeno.Name = "txtAdresatJmeno";
            resources.ApplyResources(this.txtAdresatId, "txtAdresatId");
            this.txtAdresatId.Name = "txtAdresatId";
            resources.ApplyResources(this.txtAdresatCertSn, "txtAdresatCertSn");
            this.txtAdresatCertSn.Name = "txtAdresatCertSn";
            resources.ApplyResources(this.txtAdresatSign, "txtAdresatSign");
            this.txtAdresatSign.Name = "txtAdresatSign";
            resources.ApplyResources(this.txtAdresatEncrypt, "txtAdresatEncrypt");
            this.txtAdresatEncrypt.Name = "txtAdresatEncrypt";
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Image = QuaviVel.Konfigurator.Properties.Resources.adresar;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            resources.ApplyResources(this.btnStorno, "btnStorno");
            this.btnStorno.Image = QuaviVel.Konfigurator.Properties.Resources.delete;
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.UseVisualStyleBackColor = true;
            this.btnStorno.Click += new System.EventHandler(this.btnStorno_Click);
            resources.ApplyResources(this.btnUlozit, "btnUlozit");
            this.btnUlozit.Image = QuaviVel.Konfigurator.Properties.Resources.FloppyDisk;
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.UseVisualStyleBackColor = true;
            this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.pictureBox1);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.btnStorno);
            base.Controls.Add(this.btnUlozit);
            base.Controls.Add(this.txtAdresatEncrypt);
            base.Controls.Add(this.txtAdresatSign);
            base.Controls.Add(this.txtAdresatCertSn);
            base.Controls.Add(this.txtAdresatId);
            base.Controls.Add(this.txtAdresatJmeno);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Name = "Adresat";
            base.SizeGripStyle = SizeGripStyle.Hide;
            base.Load += new System.EventHandler(this.Adresát_Load);
            ((ISupportInitialize)this.pictureBox1).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public string Jmeno
        {
            [DebuggerNonUserCode]
            get { return this.jmeno; }
            [DebuggerNonUserCode]
            set { this.jmeno = value; }
        }

        public string Id
        {
            [DebuggerNonUserCode]
            get { return this.id; }
            [DebuggerNonUserCode]
            set { this.id = value; }
        }

        public string CertSn
        {
            [DebuggerNonUserCode]
            get { return this.certSn; }
            [DebuggerNonUserCode]
            set { this.certSn = value; }
        }

        public string Sign
        {
            [DebuggerNonUserCode]
            get { return this.sign; }
            [DebuggerNonUserCode]
            set { this.sign = value; }
        }

        public string Encrypt
        {
            [DebuggerNonUserCode]
            get { return this.encrypt; }
            [DebuggerNonUserCode]
            set { this.encrypt = value; }
        }
    }
}
