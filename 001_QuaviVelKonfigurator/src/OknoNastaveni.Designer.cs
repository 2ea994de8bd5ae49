namespace QuaviVel.Konfigurator
{
    partial class OknoNastaveni
    {
        /// <summary>
        /// Kontejner komponent formuláře.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Uvolnění použitých prostředků.
        /// </summary>
        /// <param name="disposing">true, pokud se mají uvolnit spravované prostředky.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Inicializace komponent formuláře.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OknoNastaveni));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnStorno = new System.Windows.Forms.Button();
            this.btnPouzit = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.tbcHlavni = new System.Windows.Forms.TabControl();
            this.tabObecne = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtProxyServerHeslo = new System.Windows.Forms.MaskedTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtProxyServerPort = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.txtProxyServerUzivatelskeJmeno = new System.Windows.Forms.TextBox();
            this.txtProxyServer = new System.Windows.Forms.TextBox();
            this.chbxNastavitProxy = new System.Windows.Forms.CheckBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.rbtnMistniPripojeni = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.rbtnNastaveniZIE = new System.Windows.Forms.RadioButton();
            this.txtAdresaServeru = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnOveritPripojeni = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtIdUzivatele = new System.Windows.Forms.TextBox();
            this.txtHeslo = new System.Windows.Forms.TextBox();
            this.txtUzivJmeno = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lbl_zobrazTip_NastaveniVseobec = new System.Windows.Forms.Label();
            this.chbx_zobrazNotifikaci_nastaveniVseobec = new System.Windows.Forms.CheckBox();
            this.lblIntervalPrijmoutMin = new System.Windows.Forms.Label();
            this.txtIntervalPrijmout = new System.Windows.Forms.TextBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lblService = new System.Windows.Forms.Label();
            this.chbxNastavitJakoSluzbu = new System.Windows.Forms.CheckBox();
            this.txtIntervalOdeslat = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lbl_jazyk = new System.Windows.Forms.Label();
            this.cmbJazyk = new System.Windows.Forms.ComboBox();
            this.tabOdeslani = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.chbOdeslaniPodslozky = new System.Windows.Forms.CheckBox();
            this.chbxOdeslaniIndexovatArchiv = new System.Windows.Forms.CheckBox();
            this.pbOdeslaniSlozkaArchivaceOK = new System.Windows.Forms.PictureBox();
            this.pbOdeslaniSlozkaArchivaceNO = new System.Windows.Forms.PictureBox();
            this.chbxOdeslaniArchivovat = new System.Windows.Forms.CheckBox();
            this.btnOdeslaniSlozkaArchivace = new System.Windows.Forms.Button();
            this.txtOdeslaniSlozkaArchivace = new System.Windows.Forms.TextBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.btnOdeslaniVyberSlozku = new System.Windows.Forms.Button();
            this.txtOdeslaniSlozkaProOdeslani = new System.Windows.Forms.TextBox();
            this.pbOdeslaniSlozkaOdeslaniOK = new System.Windows.Forms.PictureBox();
            this.pbOdeslaniSlozkaOdeslaniNO = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.tabPrijem = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.chbxPrijemUkladaniSouboruDlePripony = new System.Windows.Forms.CheckBox();
            this.pbPrijemSlozkaPrijemOK = new System.Windows.Forms.PictureBox();
            this.pbPrijemSlozkaPrijemNO = new System.Windows.Forms.PictureBox();
            this.chbxPrijemIndexovat = new System.Windows.Forms.CheckBox();
            this.chbxPrijemNevytvaretPodslozku = new System.Windows.Forms.CheckBox();
            this.btnPrijemVyberSlozku = new System.Windows.Forms.Button();
            this.txtPrijemSlozkaPrijem = new System.Windows.Forms.TextBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.btnPrijemPridat = new System.Windows.Forms.Button();
            this.btnPrijemUpravit = new System.Windows.Forms.Button();
            this.btnPrijemSmazat = new System.Windows.Forms.Button();
            this.lvwPrijemPripony = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.chbxPrijemPouzitPriponu = new System.Windows.Forms.CheckBox();
            this.txtPrijemPripony = new System.Windows.Forms.TextBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.tabUpozorneni = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.chbxEmailZasilatDorucenky = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.chbxEmailZapnout = new System.Windows.Forms.CheckBox();
            this.txtEmailInterval = new System.Windows.Forms.TextBox();
            this.txtEmailAdresa = new System.Windows.Forms.TextBox();
            this.tabLogy = new System.Windows.Forms.TabPage();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.pbLogSlozkaLoguOK = new System.Windows.Forms.PictureBox();
            this.pbLogSlozkaLogu = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtLogPocetDnu = new System.Windows.Forms.TextBox();
            this.btnLogVyberSlozku = new System.Windows.Forms.Button();
            this.txtLogSlozkaLogu = new System.Windows.Forms.TextBox();
            this.chbxLogMazatStareSoubory = new System.Windows.Forms.CheckBox();
            this.chbxLogVytvaretLogProvozu = new System.Windows.Forms.CheckBox();
            this.chbxLogVytvaretDebugLog = new System.Windows.Forms.CheckBox();
            this.chbxLogVytvaretLogPripojeni = new System.Windows.Forms.CheckBox();
            this.tabAdresati = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnAdresatPridej = new System.Windows.Forms.Button();
            this.btnAdresatUpravit = new System.Windows.Forms.Button();
            this.btnAdresatVymazat = new System.Windows.Forms.Button();
            this.lvwSeznamAdresatu = new System.Windows.Forms.ListView();
            this.Jmeno = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.ID = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.CertCn = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.Sign = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.Encrypt = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.tbcHlavni.SuspendLayout();
            this.tabObecne.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            this.tabOdeslani.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOdeslaniSlozkaArchivaceOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOdeslaniSlozkaArchivaceNO)).BeginInit();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOdeslaniSlozkaOdeslaniOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOdeslaniSlozkaOdeslaniNO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.tabPrijem.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrijemSlozkaPrijemOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrijemSlozkaPrijemNO)).BeginInit();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.tabUpozorneni.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.tabLogy.SuspendLayout();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogSlozkaLoguOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogSlozkaLogu)).BeginInit();
            this.tabAdresati.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Gear.png");
            this.imageList1.Images.SetKeyName(1, "upload3.png");
            this.imageList1.Images.SetKeyName(2, "IPML.ICO");
            this.imageList1.Images.SetKeyName(3, "paste.ico");
            this.imageList1.Images.SetKeyName(4, "download2.png");
            this.imageList1.Images.SetKeyName(5, "Users.png");
            this.imageList1.Images.SetKeyName(6, "delete.png");
            this.imageList1.Images.SetKeyName(7, "FloppyDisk.png");
            this.imageList1.Images.SetKeyName(8, "okVelka.png");
            // 
            // btnStorno
            // 
            resources.ApplyResources(this.btnStorno, "btnStorno");
            this.btnStorno.ImageList = this.imageList1;
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.UseVisualStyleBackColor = true;
            this.btnStorno.Click += new System.EventHandler(this.btnStorno_Click);
            // 
            // btnPouzit
            // 
            resources.ApplyResources(this.btnPouzit, "btnPouzit");
            this.btnPouzit.ImageList = this.imageList1;
            this.btnPouzit.Name = "btnPouzit";
            this.btnPouzit.UseVisualStyleBackColor = true;
            this.btnPouzit.Click += new System.EventHandler(this.btnPouzit_Click);
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.ImageList = this.imageList1;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // tbcHlavni
            // 
            resources.ApplyResources(this.tbcHlavni, "tbcHlavni");
            this.tbcHlavni.Controls.Add(this.tabObecne);
            this.tbcHlavni.Controls.Add(this.tabOdeslani);
            this.tbcHlavni.Controls.Add(this.tabPrijem);
            this.tbcHlavni.Controls.Add(this.tabUpozorneni);
            this.tbcHlavni.Controls.Add(this.tabLogy);
            this.tbcHlavni.Controls.Add(this.tabAdresati);
            this.tbcHlavni.ImageList = this.imageList1;
            this.tbcHlavni.Name = "tbcHlavni";
            this.tbcHlavni.SelectedIndex = 0;
            this.tbcHlavni.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            // 
            // tabObecne
            // 
            resources.ApplyResources(this.tabObecne, "tabObecne");
            this.tabObecne.BackColor = System.Drawing.SystemColors.Control;
            this.tabObecne.Controls.Add(this.groupBox1);
            this.tabObecne.Controls.Add(this.groupBox4);
            this.tabObecne.Controls.Add(this.groupBox2);
            this.tabObecne.Controls.Add(this.groupBox3);
            this.tabObecne.Name = "tabObecne";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.txtProxyServerHeslo);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtProxyServerPort);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.pictureBox4);
            this.groupBox1.Controls.Add(this.txtProxyServerUzivatelskeJmeno);
            this.groupBox1.Controls.Add(this.txtProxyServer);
            this.groupBox1.Controls.Add(this.chbxNastavitProxy);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // txtProxyServerHeslo
            // 
            resources.ApplyResources(this.txtProxyServerHeslo, "txtProxyServerHeslo");
            this.txtProxyServerHeslo.Name = "txtProxyServerHeslo";
            this.txtProxyServerHeslo.PasswordChar = '*';
            this.txtProxyServerHeslo.ReadOnly = true;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // txtProxyServerPort
            // 
            resources.ApplyResources(this.txtProxyServerPort, "txtProxyServerPort");
            this.txtProxyServerPort.Name = "txtProxyServerPort";
            this.txtProxyServerPort.ReadOnly = true;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // pictureBox4
            // 
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.Image = global::QuaviVel.Konfigurator.Properties.Resources.Network_Map1;
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            // 
            // txtProxyServerUzivatelskeJmeno
            // 
            resources.ApplyResources(this.txtProxyServerUzivatelskeJmeno, "txtProxyServerUzivatelskeJmeno");
            this.txtProxyServerUzivatelskeJmeno.Name = "txtProxyServerUzivatelskeJmeno";
            this.txtProxyServerUzivatelskeJmeno.ReadOnly = true;
            // 
            // txtProxyServer
            // 
            resources.ApplyResources(this.txtProxyServer, "txtProxyServer");
            this.txtProxyServer.Name = "txtProxyServer";
            this.txtProxyServer.ReadOnly = true;
            // 
            // chbxNastavitProxy
            // 
            resources.ApplyResources(this.chbxNastavitProxy, "chbxNastavitProxy");
            this.chbxNastavitProxy.Name = "chbxNastavitProxy";
            this.chbxNastavitProxy.UseVisualStyleBackColor = true;
            this.chbxNastavitProxy.CheckedChanged += new System.EventHandler(this.chbxNastavitProxy_CheckedChanged);
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.pictureBox5);
            this.groupBox4.Controls.Add(this.pictureBox1);
            this.groupBox4.Controls.Add(this.rbtnMistniPripojeni);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.rbtnNastaveniZIE);
            this.groupBox4.Controls.Add(this.txtAdresaServeru);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // pictureBox5
            // 
            resources.ApplyResources(this.pictureBox5, "pictureBox5");
            this.pictureBox5.Image = global::QuaviVel.Konfigurator.Properties.Resources.VPN;
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Image = global::QuaviVel.Konfigurator.Properties.Resources.Network_Internet;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // rbtnMistniPripojeni
            // 
            resources.ApplyResources(this.rbtnMistniPripojeni, "rbtnMistniPripojeni");
            this.rbtnMistniPripojeni.Checked = true;
            this.rbtnMistniPripojeni.Name = "rbtnMistniPripojeni";
            this.rbtnMistniPripojeni.TabStop = true;
            this.rbtnMistniPripojeni.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // rbtnNastaveniZIE
            // 
            resources.ApplyResources(this.rbtnNastaveniZIE, "rbtnNastaveniZIE");
            this.rbtnNastaveniZIE.Name = "rbtnNastaveniZIE";
            this.rbtnNastaveniZIE.UseVisualStyleBackColor = true;
            // 
            // txtAdresaServeru
            // 
            resources.ApplyResources(this.txtAdresaServeru, "txtAdresaServeru");
            this.txtAdresaServeru.Name = "txtAdresaServeru";
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.btnOveritPripojeni);
            this.groupBox2.Controls.Add(this.pictureBox2);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txtIdUzivatele);
            this.groupBox2.Controls.Add(this.txtHeslo);
            this.groupBox2.Controls.Add(this.txtUzivJmeno);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // btnOveritPripojeni
            // 
            resources.ApplyResources(this.btnOveritPripojeni, "btnOveritPripojeni");
            this.btnOveritPripojeni.Name = "btnOveritPripojeni";
            this.btnOveritPripojeni.UseVisualStyleBackColor = true;
            this.btnOveritPripojeni.Click += new System.EventHandler(this.btnOveritPripojeni_Click);
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Image = global::QuaviVel.Konfigurator.Properties.Resources.Users;
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // txtIdUzivatele
            // 
            resources.ApplyResources(this.txtIdUzivatele, "txtIdUzivatele");
            this.txtIdUzivatele.Name = "txtIdUzivatele";
            // 
            // txtHeslo
            // 
            resources.ApplyResources(this.txtHeslo, "txtHeslo");
            this.txtHeslo.Name = "txtHeslo";
            // 
            // txtUzivJmeno
            // 
            resources.ApplyResources(this.txtUzivJmeno, "txtUzivJmeno");
            this.txtUzivJmeno.Name = "txtUzivJmeno";
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.lbl_zobrazTip_NastaveniVseobec);
            this.groupBox3.Controls.Add(this.chbx_zobrazNotifikaci_nastaveniVseobec);
            this.groupBox3.Controls.Add(this.lblIntervalPrijmoutMin);
            this.groupBox3.Controls.Add(this.txtIntervalPrijmout);
            this.groupBox3.Controls.Add(this.pictureBox12);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.lblService);
            this.groupBox3.Controls.Add(this.chbxNastavitJakoSluzbu);
            this.groupBox3.Controls.Add(this.txtIntervalOdeslat);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Controls.Add(this.lbl_jazyk);
            this.groupBox3.Controls.Add(this.cmbJazyk);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // lbl_zobrazTip_NastaveniVseobec
            // 
            resources.ApplyResources(this.lbl_zobrazTip_NastaveniVseobec, "lbl_zobrazTip_NastaveniVseobec");
            this.lbl_zobrazTip_NastaveniVseobec.Name = "lbl_zobrazTip_NastaveniVseobec";
            // 
            // chbx_zobrazNotifikaci_nastaveniVseobec
            // 
            resources.ApplyResources(this.chbx_zobrazNotifikaci_nastaveniVseobec, "chbx_zobrazNotifikaci_nastaveniVseobec");
            this.chbx_zobrazNotifikaci_nastaveniVseobec.Name = "chbx_zobrazNotifikaci_nastaveniVseobec";
            this.chbx_zobrazNotifikaci_nastaveniVseobec.UseVisualStyleBackColor = true;
            this.chbx_zobrazNotifikaci_nastaveniVseobec.CheckedChanged += new System.EventHandler(this.chbx_zobrazNotifikaci_nastaveniVseobec_CheckedChanged);
            // 
            // lblIntervalPrijmoutMin
            // 
            resources.ApplyResources(this.lblIntervalPrijmoutMin, "lblIntervalPrijmoutMin");
            this.lblIntervalPrijmoutMin.Name = "lblIntervalPrijmoutMin";
            // 
            // txtIntervalPrijmout
            // 
            resources.ApplyResources(this.txtIntervalPrijmout, "txtIntervalPrijmout");
            this.txtIntervalPrijmout.Name = "txtIntervalPrijmout";
            this.txtIntervalPrijmout.Validating += new System.ComponentModel.CancelEventHandler(this.txtIntevalOdeslAPrijem_Validating);
            // 
            // pictureBox12
            // 
            resources.ApplyResources(this.pictureBox12, "pictureBox12");
            this.pictureBox12.Image = global::QuaviVel.Konfigurator.Properties.Resources.batfile;
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.TabStop = false;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // lblService
            // 
            resources.ApplyResources(this.lblService, "lblService");
            this.lblService.Name = "lblService";
            // 
            // chbxNastavitJakoSluzbu
            // 
            resources.ApplyResources(this.chbxNastavitJakoSluzbu, "chbxNastavitJakoSluzbu");
            this.chbxNastavitJakoSluzbu.Name = "chbxNastavitJakoSluzbu";
            this.chbxNastavitJakoSluzbu.UseVisualStyleBackColor = true;
            // 
            // txtIntervalOdeslat
            // 
            resources.ApplyResources(this.txtIntervalOdeslat, "txtIntervalOdeslat");
            this.txtIntervalOdeslat.Name = "txtIntervalOdeslat";
            this.txtIntervalOdeslat.Validating += new System.ComponentModel.CancelEventHandler(this.txtIntevalOdeslAPrijem_Validating);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // lbl_jazyk
            // 
            resources.ApplyResources(this.lbl_jazyk, "lbl_jazyk");
            this.lbl_jazyk.Name = "lbl_jazyk";
            // 
            // cmbJazyk
            // 
            resources.ApplyResources(this.cmbJazyk, "cmbJazyk");
            this.cmbJazyk.FormattingEnabled = true;
            this.cmbJazyk.Items.AddRange(new object[] {
            resources.GetString("cmbJazyk.Items"),
            resources.GetString("cmbJazyk.Items1"),
            resources.GetString("cmbJazyk.Items2")});
            this.cmbJazyk.Name = "cmbJazyk";
            this.cmbJazyk.SelectedIndexChanged += new System.EventHandler(this.cmbJazyk_SelectedIndexChanged);
            // 
            // tabOdeslani
            // 
            resources.ApplyResources(this.tabOdeslani, "tabOdeslani");
            this.tabOdeslani.BackColor = System.Drawing.SystemColors.Control;
            this.tabOdeslani.Controls.Add(this.groupBox6);
            this.tabOdeslani.Name = "tabOdeslani";
            // 
            // groupBox6
            // 
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Controls.Add(this.groupBox15);
            this.groupBox6.Controls.Add(this.groupBox14);
            this.groupBox6.Controls.Add(this.pictureBox3);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // groupBox15
            // 
            resources.ApplyResources(this.groupBox15, "groupBox15");
            this.groupBox15.Controls.Add(this.chbOdeslaniPodslozky);
            this.groupBox15.Controls.Add(this.chbxOdeslaniIndexovatArchiv);
            this.groupBox15.Controls.Add(this.pbOdeslaniSlozkaArchivaceOK);
            this.groupBox15.Controls.Add(this.pbOdeslaniSlozkaArchivaceNO);
            this.groupBox15.Controls.Add(this.chbxOdeslaniArchivovat);
            this.groupBox15.Controls.Add(this.btnOdeslaniSlozkaArchivace);
            this.groupBox15.Controls.Add(this.txtOdeslaniSlozkaArchivace);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.TabStop = false;
            // 
            // chbOdeslaniPodslozky
            // 
            resources.ApplyResources(this.chbOdeslaniPodslozky, "chbOdeslaniPodslozky");
            this.chbOdeslaniPodslozky.Name = "chbOdeslaniPodslozky";
            this.chbOdeslaniPodslozky.UseVisualStyleBackColor = true;
            // 
            // chbxOdeslaniIndexovatArchiv
            // 
            resources.ApplyResources(this.chbxOdeslaniIndexovatArchiv, "chbxOdeslaniIndexovatArchiv");
            this.chbxOdeslaniIndexovatArchiv.Name = "chbxOdeslaniIndexovatArchiv";
            this.chbxOdeslaniIndexovatArchiv.UseVisualStyleBackColor = true;
            // 
            // pbOdeslaniSlozkaArchivaceOK
            // 
            resources.ApplyResources(this.pbOdeslaniSlozkaArchivaceOK, "pbOdeslaniSlozkaArchivaceOK");
            this.pbOdeslaniSlozkaArchivaceOK.Image = global::QuaviVel.Konfigurator.Properties.Resources.preferences;
            this.pbOdeslaniSlozkaArchivaceOK.Name = "pbOdeslaniSlozkaArchivaceOK";
            this.pbOdeslaniSlozkaArchivaceOK.TabStop = false;
            // 
            // pbOdeslaniSlozkaArchivaceNO
            // 
            resources.ApplyResources(this.pbOdeslaniSlozkaArchivaceNO, "pbOdeslaniSlozkaArchivaceNO");
            this.pbOdeslaniSlozkaArchivaceNO.Image = global::QuaviVel.Konfigurator.Properties.Resources.delete;
            this.pbOdeslaniSlozkaArchivaceNO.Name = "pbOdeslaniSlozkaArchivaceNO";
            this.pbOdeslaniSlozkaArchivaceNO.TabStop = false;
            // 
            // chbxOdeslaniArchivovat
            // 
            resources.ApplyResources(this.chbxOdeslaniArchivovat, "chbxOdeslaniArchivovat");
            this.chbxOdeslaniArchivovat.Name = "chbxOdeslaniArchivovat";
            this.chbxOdeslaniArchivovat.UseVisualStyleBackColor = true;
            this.chbxOdeslaniArchivovat.CheckedChanged += new System.EventHandler(this.chbxOdeslaniArchivovat_CheckedChanged);
            // 
            // btnOdeslaniSlozkaArchivace
            // 
            resources.ApplyResources(this.btnOdeslaniSlozkaArchivace, "btnOdeslaniSlozkaArchivace");
            this.btnOdeslaniSlozkaArchivace.Image = global::QuaviVel.Konfigurator.Properties.Resources.Stuffed_Folder;
            this.btnOdeslaniSlozkaArchivace.Name = "btnOdeslaniSlozkaArchivace";
            this.btnOdeslaniSlozkaArchivace.UseVisualStyleBackColor = true;
            this.btnOdeslaniSlozkaArchivace.Click += new System.EventHandler(this.btnOdeslaniSlozkaArchivace_Click);
            // 
            // txtOdeslaniSlozkaArchivace
            // 
            resources.ApplyResources(this.txtOdeslaniSlozkaArchivace, "txtOdeslaniSlozkaArchivace");
            this.txtOdeslaniSlozkaArchivace.Name = "txtOdeslaniSlozkaArchivace";
            this.txtOdeslaniSlozkaArchivace.ReadOnly = true;
            this.txtOdeslaniSlozkaArchivace.TextChanged += new System.EventHandler(this.txtOdeslaniSlozkaArchivace_TextChanged);
            // 
            // groupBox14
            // 
            resources.ApplyResources(this.groupBox14, "groupBox14");
            this.groupBox14.Controls.Add(this.btnOdeslaniVyberSlozku);
            this.groupBox14.Controls.Add(this.txtOdeslaniSlozkaProOdeslani);
            this.groupBox14.Controls.Add(this.pbOdeslaniSlozkaOdeslaniOK);
            this.groupBox14.Controls.Add(this.pbOdeslaniSlozkaOdeslaniNO);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.TabStop = false;
            // 
            // btnOdeslaniVyberSlozku
            // 
            resources.ApplyResources(this.btnOdeslaniVyberSlozku, "btnOdeslaniVyberSlozku");
            this.btnOdeslaniVyberSlozku.Image = global::QuaviVel.Konfigurator.Properties.Resources.Stuffed_Folder;
            this.btnOdeslaniVyberSlozku.Name = "btnOdeslaniVyberSlozku";
            this.btnOdeslaniVyberSlozku.UseVisualStyleBackColor = true;
            this.btnOdeslaniVyberSlozku.Click += new System.EventHandler(this.btnOdeslaniVyberSlozku_Click);
            // 
            // txtOdeslaniSlozkaProOdeslani
            // 
            resources.ApplyResources(this.txtOdeslaniSlozkaProOdeslani, "txtOdeslaniSlozkaProOdeslani");
            this.txtOdeslaniSlozkaProOdeslani.Name = "txtOdeslaniSlozkaProOdeslani";
            this.txtOdeslaniSlozkaProOdeslani.TextChanged += new System.EventHandler(this.txtOdeslaniSlozkaProOdeslani_TextChanged);
            // 
            // pbOdeslaniSlozkaOdeslaniOK
            // 
            resources.ApplyResources(this.pbOdeslaniSlozkaOdeslaniOK, "pbOdeslaniSlozkaOdeslaniOK");
            this.pbOdeslaniSlozkaOdeslaniOK.Image = global::QuaviVel.Konfigurator.Properties.Resources.preferences;
            this.pbOdeslaniSlozkaOdeslaniOK.Name = "pbOdeslaniSlozkaOdeslaniOK";
            this.pbOdeslaniSlozkaOdeslaniOK.TabStop = false;
            // 
            // pbOdeslaniSlozkaOdeslaniNO
            // 
            resources.ApplyResources(this.pbOdeslaniSlozkaOdeslaniNO, "pbOdeslaniSlozkaOdeslaniNO");
            this.pbOdeslaniSlozkaOdeslaniNO.Image = global::QuaviVel.Konfigurator.Properties.Resources.delete;
            this.pbOdeslaniSlozkaOdeslaniNO.Name = "pbOdeslaniSlozkaOdeslaniNO";
            this.pbOdeslaniSlozkaOdeslaniNO.TabStop = false;
            // 
            // pictureBox3
            // 
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Image = global::QuaviVel.Konfigurator.Properties.Resources.upload3;
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // tabPrijem
            // 
            resources.ApplyResources(this.tabPrijem, "tabPrijem");
            this.tabPrijem.BackColor = System.Drawing.SystemColors.Control;
            this.tabPrijem.Controls.Add(this.groupBox7);
            this.tabPrijem.Name = "tabPrijem";
            // 
            // groupBox7
            // 
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Controls.Add(this.groupBox13);
            this.groupBox7.Controls.Add(this.groupBox11);
            this.groupBox7.Controls.Add(this.pictureBox6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // groupBox13
            // 
            resources.ApplyResources(this.groupBox13, "groupBox13");
            this.groupBox13.Controls.Add(this.chbxPrijemUkladaniSouboruDlePripony);
            this.groupBox13.Controls.Add(this.pbPrijemSlozkaPrijemOK);
            this.groupBox13.Controls.Add(this.pbPrijemSlozkaPrijemNO);
            this.groupBox13.Controls.Add(this.chbxPrijemIndexovat);
            this.groupBox13.Controls.Add(this.chbxPrijemNevytvaretPodslozku);
            this.groupBox13.Controls.Add(this.btnPrijemVyberSlozku);
            this.groupBox13.Controls.Add(this.txtPrijemSlozkaPrijem);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.TabStop = false;
            // 
            // chbxPrijemUkladaniSouboruDlePripony
            // 
            resources.ApplyResources(this.chbxPrijemUkladaniSouboruDlePripony, "chbxPrijemUkladaniSouboruDlePripony");
            this.chbxPrijemUkladaniSouboruDlePripony.Name = "chbxPrijemUkladaniSouboruDlePripony";
            this.chbxPrijemUkladaniSouboruDlePripony.UseVisualStyleBackColor = true;
            // 
            // pbPrijemSlozkaPrijemOK
            // 
            resources.ApplyResources(this.pbPrijemSlozkaPrijemOK, "pbPrijemSlozkaPrijemOK");
            this.pbPrijemSlozkaPrijemOK.Image = global::QuaviVel.Konfigurator.Properties.Resources.preferences;
            this.pbPrijemSlozkaPrijemOK.Name = "pbPrijemSlozkaPrijemOK";
            this.pbPrijemSlozkaPrijemOK.TabStop = false;
            // 
            // pbPrijemSlozkaPrijemNO
            // 
            resources.ApplyResources(this.pbPrijemSlozkaPrijemNO, "pbPrijemSlozkaPrijemNO");
            this.pbPrijemSlozkaPrijemNO.Image = global::QuaviVel.Konfigurator.Properties.Resources.delete;
            this.pbPrijemSlozkaPrijemNO.Name = "pbPrijemSlozkaPrijemNO";
            this.pbPrijemSlozkaPrijemNO.TabStop = false;
            // 
            // chbxPrijemIndexovat
            // 
            resources.ApplyResources(this.chbxPrijemIndexovat, "chbxPrijemIndexovat");
            this.chbxPrijemIndexovat.Name = "chbxPrijemIndexovat";
            this.chbxPrijemIndexovat.UseVisualStyleBackColor = true;
            // 
            // chbxPrijemNevytvaretPodslozku
            // 
            resources.ApplyResources(this.chbxPrijemNevytvaretPodslozku, "chbxPrijemNevytvaretPodslozku");
            this.chbxPrijemNevytvaretPodslozku.Name = "chbxPrijemNevytvaretPodslozku";
            this.chbxPrijemNevytvaretPodslozku.UseVisualStyleBackColor = true;
            // 
            // btnPrijemVyberSlozku
            // 
            resources.ApplyResources(this.btnPrijemVyberSlozku, "btnPrijemVyberSlozku");
            this.btnPrijemVyberSlozku.Image = global::QuaviVel.Konfigurator.Properties.Resources.Stuffed_Folder;
            this.btnPrijemVyberSlozku.Name = "btnPrijemVyberSlozku";
            this.btnPrijemVyberSlozku.UseVisualStyleBackColor = true;
            this.btnPrijemVyberSlozku.Click += new System.EventHandler(this.btnPrijemVyberSlozku_Click);
            // 
            // txtPrijemSlozkaPrijem
            // 
            resources.ApplyResources(this.txtPrijemSlozkaPrijem, "txtPrijemSlozkaPrijem");
            this.txtPrijemSlozkaPrijem.Name = "txtPrijemSlozkaPrijem";
            this.txtPrijemSlozkaPrijem.TextChanged += new System.EventHandler(this.txtPrijemSlozkaPrijem_TextChanged);
            // 
            // groupBox11
            // 
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Controls.Add(this.btnPrijemPridat);
            this.groupBox11.Controls.Add(this.btnPrijemUpravit);
            this.groupBox11.Controls.Add(this.btnPrijemSmazat);
            this.groupBox11.Controls.Add(this.lvwPrijemPripony);
            this.groupBox11.Controls.Add(this.chbxPrijemPouzitPriponu);
            this.groupBox11.Controls.Add(this.txtPrijemPripony);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            // 
            // btnPrijemPridat
            // 
            resources.ApplyResources(this.btnPrijemPridat, "btnPrijemPridat");
            this.btnPrijemPridat.Name = "btnPrijemPridat";
            this.btnPrijemPridat.UseVisualStyleBackColor = true;
            this.btnPrijemPridat.Click += new System.EventHandler(this.btnPrijemPridat_Click);
            // 
            // btnPrijemUpravit
            // 
            resources.ApplyResources(this.btnPrijemUpravit, "btnPrijemUpravit");
            this.btnPrijemUpravit.Name = "btnPrijemUpravit";
            this.btnPrijemUpravit.UseVisualStyleBackColor = true;
            this.btnPrijemUpravit.Click += new System.EventHandler(this.btnPrijemUpravit_Click);
            // 
            // btnPrijemSmazat
            // 
            resources.ApplyResources(this.btnPrijemSmazat, "btnPrijemSmazat");
            this.btnPrijemSmazat.Name = "btnPrijemSmazat";
            this.btnPrijemSmazat.UseVisualStyleBackColor = true;
            this.btnPrijemSmazat.Click += new System.EventHandler(this.btnPrijemSmazat_Click);
            // 
            // lvwPrijemPripony
            // 
            resources.ApplyResources(this.lvwPrijemPripony, "lvwPrijemPripony");
            this.lvwPrijemPripony.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvwPrijemPripony.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.lvwPrijemPripony.FullRowSelect = true;
            this.lvwPrijemPripony.GridLines = true;
            this.lvwPrijemPripony.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwPrijemPripony.HideSelection = false;
            this.lvwPrijemPripony.Name = "lvwPrijemPripony";
            this.lvwPrijemPripony.UseCompatibleStateImageBehavior = false;
            this.lvwPrijemPripony.View = System.Windows.Forms.View.Details;
            this.lvwPrijemPripony.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvwPrijemPripony_ItemSelectionChanged);
            // 
            // columnHeader1
            // 
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            // 
            // chbxPrijemPouzitPriponu
            // 
            resources.ApplyResources(this.chbxPrijemPouzitPriponu, "chbxPrijemPouzitPriponu");
            this.chbxPrijemPouzitPriponu.Name = "chbxPrijemPouzitPriponu";
            this.chbxPrijemPouzitPriponu.UseVisualStyleBackColor = true;
            this.chbxPrijemPouzitPriponu.CheckedChanged += new System.EventHandler(this.chbxPrijemPouzitPriponu_CheckedChanged);
            // 
            // txtPrijemPripony
            // 
            resources.ApplyResources(this.txtPrijemPripony, "txtPrijemPripony");
            this.txtPrijemPripony.Name = "txtPrijemPripony";
            this.txtPrijemPripony.ReadOnly = true;
            // 
            // pictureBox6
            // 
            resources.ApplyResources(this.pictureBox6, "pictureBox6");
            this.pictureBox6.Image = global::QuaviVel.Konfigurator.Properties.Resources.download2;
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.TabStop = false;
            // 
            // tabUpozorneni
            // 
            resources.ApplyResources(this.tabUpozorneni, "tabUpozorneni");
            this.tabUpozorneni.BackColor = System.Drawing.SystemColors.Control;
            this.tabUpozorneni.Controls.Add(this.groupBox8);
            this.tabUpozorneni.Name = "tabUpozorneni";
            // 
            // groupBox8
            // 
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Controls.Add(this.chbxEmailZasilatDorucenky);
            this.groupBox8.Controls.Add(this.label8);
            this.groupBox8.Controls.Add(this.label18);
            this.groupBox8.Controls.Add(this.label14);
            this.groupBox8.Controls.Add(this.pictureBox7);
            this.groupBox8.Controls.Add(this.chbxEmailZapnout);
            this.groupBox8.Controls.Add(this.txtEmailInterval);
            this.groupBox8.Controls.Add(this.txtEmailAdresa);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // chbxEmailZasilatDorucenky
            // 
            resources.ApplyResources(this.chbxEmailZasilatDorucenky, "chbxEmailZasilatDorucenky");
            this.chbxEmailZasilatDorucenky.Name = "chbxEmailZasilatDorucenky";
            this.chbxEmailZasilatDorucenky.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // pictureBox7
            // 
            resources.ApplyResources(this.pictureBox7, "pictureBox7");
            this.pictureBox7.Image = global::QuaviVel.Konfigurator.Properties.Resources.mail1;
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.TabStop = false;
            // 
            // chbxEmailZapnout
            // 
            resources.ApplyResources(this.chbxEmailZapnout, "chbxEmailZapnout");
            this.chbxEmailZapnout.Name = "chbxEmailZapnout";
            this.chbxEmailZapnout.UseVisualStyleBackColor = true;
            this.chbxEmailZapnout.CheckedChanged += new System.EventHandler(this.chbxEmailZapnout_CheckedChanged);
            // 
            // txtEmailInterval
            // 
            resources.ApplyResources(this.txtEmailInterval, "txtEmailInterval");
            this.txtEmailInterval.Name = "txtEmailInterval";
            this.txtEmailInterval.ReadOnly = true;
            this.txtEmailInterval.Validating += new System.ComponentModel.CancelEventHandler(this.txtEmailInterval_Validating);
            // 
            // txtEmailAdresa
            // 
            resources.ApplyResources(this.txtEmailAdresa, "txtEmailAdresa");
            this.txtEmailAdresa.Name = "txtEmailAdresa";
            this.txtEmailAdresa.ReadOnly = true;
            // 
            // tabLogy
            // 
            resources.ApplyResources(this.tabLogy, "tabLogy");
            this.tabLogy.BackColor = System.Drawing.SystemColors.Control;
            this.tabLogy.Controls.Add(this.groupBox12);
            this.tabLogy.Name = "tabLogy";
            // 
            // groupBox12
            // 
            resources.ApplyResources(this.groupBox12, "groupBox12");
            this.groupBox12.Controls.Add(this.pictureBox8);
            this.groupBox12.Controls.Add(this.pictureBox9);
            this.groupBox12.Controls.Add(this.groupBox9);
            this.groupBox12.Controls.Add(this.chbxLogVytvaretLogProvozu);
            this.groupBox12.Controls.Add(this.chbxLogVytvaretDebugLog);
            this.groupBox12.Controls.Add(this.chbxLogVytvaretLogPripojeni);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.TabStop = false;
            // 
            // pictureBox8
            // 
            resources.ApplyResources(this.pictureBox8, "pictureBox8");
            this.pictureBox8.Image = global::QuaviVel.Konfigurator.Properties.Resources.paste;
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.TabStop = false;
            // 
            // pictureBox9
            // 
            resources.ApplyResources(this.pictureBox9, "pictureBox9");
            this.pictureBox9.Image = global::QuaviVel.Konfigurator.Properties.Resources.Warning;
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.TabStop = false;
            // 
            // groupBox9
            // 
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Controls.Add(this.pbLogSlozkaLoguOK);
            this.groupBox9.Controls.Add(this.pbLogSlozkaLogu);
            this.groupBox9.Controls.Add(this.label6);
            this.groupBox9.Controls.Add(this.txtLogPocetDnu);
            this.groupBox9.Controls.Add(this.btnLogVyberSlozku);
            this.groupBox9.Controls.Add(this.txtLogSlozkaLogu);
            this.groupBox9.Controls.Add(this.chbxLogMazatStareSoubory);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // pbLogSlozkaLoguOK
            // 
            resources.ApplyResources(this.pbLogSlozkaLoguOK, "pbLogSlozkaLoguOK");
            this.pbLogSlozkaLoguOK.Image = global::QuaviVel.Konfigurator.Properties.Resources.preferences;
            this.pbLogSlozkaLoguOK.Name = "pbLogSlozkaLoguOK";
            this.pbLogSlozkaLoguOK.TabStop = false;
            // 
            // pbLogSlozkaLogu
            // 
            resources.ApplyResources(this.pbLogSlozkaLogu, "pbLogSlozkaLogu");
            this.pbLogSlozkaLogu.Image = global::QuaviVel.Konfigurator.Properties.Resources.delete;
            this.pbLogSlozkaLogu.Name = "pbLogSlozkaLogu";
            this.pbLogSlozkaLogu.TabStop = false;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // txtLogPocetDnu
            // 
            resources.ApplyResources(this.txtLogPocetDnu, "txtLogPocetDnu");
            this.txtLogPocetDnu.Name = "txtLogPocetDnu";
            this.txtLogPocetDnu.ReadOnly = true;
            this.txtLogPocetDnu.Validating += new System.ComponentModel.CancelEventHandler(this.txtLogPocetDnu_Validating);
            // 
            // btnLogVyberSlozku
            // 
            resources.ApplyResources(this.btnLogVyberSlozku, "btnLogVyberSlozku");
            this.btnLogVyberSlozku.Image = global::QuaviVel.Konfigurator.Properties.Resources.Stuffed_Folder;
            this.btnLogVyberSlozku.Name = "btnLogVyberSlozku";
            this.btnLogVyberSlozku.UseVisualStyleBackColor = true;
            this.btnLogVyberSlozku.Click += new System.EventHandler(this.btnLogVyberSlozku_Click);
            // 
            // txtLogSlozkaLogu
            // 
            resources.ApplyResources(this.txtLogSlozkaLogu, "txtLogSlozkaLogu");
            this.txtLogSlozkaLogu.Name = "txtLogSlozkaLogu";
            this.txtLogSlozkaLogu.ReadOnly = true;
            this.txtLogSlozkaLogu.TextChanged += new System.EventHandler(this.txtLogSlozkaLogu_TextChanged);
            // 
            // chbxLogMazatStareSoubory
            // 
            resources.ApplyResources(this.chbxLogMazatStareSoubory, "chbxLogMazatStareSoubory");
            this.chbxLogMazatStareSoubory.Name = "chbxLogMazatStareSoubory";
            this.chbxLogMazatStareSoubory.UseVisualStyleBackColor = true;
            this.chbxLogMazatStareSoubory.CheckedChanged += new System.EventHandler(this.chbxLogMazatStareSoubory_CheckedChanged);
            // 
            // chbxLogVytvaretLogProvozu
            // 
            resources.ApplyResources(this.chbxLogVytvaretLogProvozu, "chbxLogVytvaretLogProvozu");
            this.chbxLogVytvaretLogProvozu.Name = "chbxLogVytvaretLogProvozu";
            this.chbxLogVytvaretLogProvozu.UseVisualStyleBackColor = true;
            this.chbxLogVytvaretLogProvozu.CheckedChanged += new System.EventHandler(this.chbxLogVytvaretLogProvozu_CheckedChanged);
            // 
            // chbxLogVytvaretDebugLog
            // 
            resources.ApplyResources(this.chbxLogVytvaretDebugLog, "chbxLogVytvaretDebugLog");
            this.chbxLogVytvaretDebugLog.Name = "chbxLogVytvaretDebugLog";
            this.chbxLogVytvaretDebugLog.UseVisualStyleBackColor = true;
            this.chbxLogVytvaretDebugLog.CheckedChanged += new System.EventHandler(this.chbxLogVytvaretDebugLog_CheckedChanged);
            // 
            // chbxLogVytvaretLogPripojeni
            // 
            resources.ApplyResources(this.chbxLogVytvaretLogPripojeni, "chbxLogVytvaretLogPripojeni");
            this.chbxLogVytvaretLogPripojeni.Name = "chbxLogVytvaretLogPripojeni";
            this.chbxLogVytvaretLogPripojeni.UseVisualStyleBackColor = true;
            this.chbxLogVytvaretLogPripojeni.CheckedChanged += new System.EventHandler(this.chbxLogVytvaretLogPripojeni_CheckedChanged);
            // 
            // tabAdresati
            // 
            resources.ApplyResources(this.tabAdresati, "tabAdresati");
            this.tabAdresati.BackColor = System.Drawing.SystemColors.Control;
            this.tabAdresati.Controls.Add(this.groupBox5);
            this.tabAdresati.Name = "tabAdresati";
            // 
            // groupBox5
            // 
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Controls.Add(this.btnAdresatPridej);
            this.groupBox5.Controls.Add(this.btnAdresatUpravit);
            this.groupBox5.Controls.Add(this.btnAdresatVymazat);
            this.groupBox5.Controls.Add(this.lvwSeznamAdresatu);
            this.groupBox5.Controls.Add(this.pictureBox10);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // btnAdresatPridej
            // 
            resources.ApplyResources(this.btnAdresatPridej, "btnAdresatPridej");
            this.btnAdresatPridej.Name = "btnAdresatPridej";
            this.btnAdresatPridej.UseVisualStyleBackColor = true;
            // 
            // btnAdresatUpravit
            // 
            resources.ApplyResources(this.btnAdresatUpravit, "btnAdresatUpravit");
            this.btnAdresatUpravit.Name = "btnAdresatUpravit";
            this.btnAdresatUpravit.UseVisualStyleBackColor = true;
            // 
            // btnAdresatVymazat
            // 
            resources.ApplyResources(this.btnAdresatVymazat, "btnAdresatVymazat");
            this.btnAdresatVymazat.Name = "btnAdresatVymazat";
            this.btnAdresatVymazat.UseVisualStyleBackColor = true;
            // 
            // lvwSeznamAdresatu
            // 
            resources.ApplyResources(this.lvwSeznamAdresatu, "lvwSeznamAdresatu");
            this.lvwSeznamAdresatu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvwSeznamAdresatu.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Jmeno,
            this.ID,
            this.CertCn,
            this.Sign,
            this.Encrypt});
            this.lvwSeznamAdresatu.FullRowSelect = true;
            this.lvwSeznamAdresatu.GridLines = true;
            this.lvwSeznamAdresatu.MultiSelect = false;
            this.lvwSeznamAdresatu.Name = "lvwSeznamAdresatu";
            this.lvwSeznamAdresatu.UseCompatibleStateImageBehavior = false;
            this.lvwSeznamAdresatu.View = System.Windows.Forms.View.Details;
            // 
            // Jmeno
            // 
            resources.ApplyResources(this.Jmeno, "Jmeno");
            // 
            // ID
            // 
            resources.ApplyResources(this.ID, "ID");
            // 
            // CertCn
            // 
            resources.ApplyResources(this.CertCn, "CertCn");
            // 
            // Sign
            // 
            resources.ApplyResources(this.Sign, "Sign");
            // 
            // Encrypt
            // 
            resources.ApplyResources(this.Encrypt, "Encrypt");
            // 
            // pictureBox10
            // 
            resources.ApplyResources(this.pictureBox10, "pictureBox10");
            this.pictureBox10.Image = global::QuaviVel.Konfigurator.Properties.Resources.Settings;
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.TabStop = false;
            // 
            // OknoNastaveni
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbcHlavni);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnPouzit);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "OknoNastaveni";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Load += new System.EventHandler(this.OknoNastaveni_Load);
            this.tbcHlavni.ResumeLayout(false);
            this.tabObecne.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            this.tabOdeslani.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOdeslaniSlozkaArchivaceOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOdeslaniSlozkaArchivaceNO)).EndInit();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOdeslaniSlozkaOdeslaniOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOdeslaniSlozkaOdeslaniNO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.tabPrijem.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrijemSlozkaPrijemOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrijemSlozkaPrijemNO)).EndInit();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.tabUpozorneni.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.tabLogy.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogSlozkaLoguOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogSlozkaLogu)).EndInit();
            this.tabAdresati.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button btnStorno;
        private System.Windows.Forms.Button btnPouzit;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.TabControl tbcHlavni;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.MaskedTextBox txtProxyServerHeslo;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtProxyServerPort;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.TextBox txtProxyServerUzivatelskeJmeno;
        private System.Windows.Forms.TextBox txtProxyServer;
        private System.Windows.Forms.CheckBox chbxNastavitProxy;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.RadioButton rbtnMistniPripojeni;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rbtnNastaveniZIE;
        private System.Windows.Forms.TextBox txtAdresaServeru;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnOveritPripojeni;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtIdUzivatele;
        private System.Windows.Forms.TextBox txtHeslo;
        private System.Windows.Forms.TextBox txtUzivJmeno;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblService;
        private System.Windows.Forms.CheckBox chbxNastavitJakoSluzbu;
        private System.Windows.Forms.TextBox txtIntervalOdeslat;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lbl_jazyk;
        private System.Windows.Forms.ComboBox cmbJazyk;
        private System.Windows.Forms.TabPage tabOdeslani;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox chbxOdeslaniIndexovatArchiv;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pbOdeslaniSlozkaArchivaceOK;
        private System.Windows.Forms.PictureBox pbOdeslaniSlozkaArchivaceNO;
        private System.Windows.Forms.PictureBox pbOdeslaniSlozkaOdeslaniOK;
        private System.Windows.Forms.PictureBox pbOdeslaniSlozkaOdeslaniNO;
        private System.Windows.Forms.CheckBox chbxOdeslaniArchivovat;
        private System.Windows.Forms.Button btnOdeslaniSlozkaArchivace;
        private System.Windows.Forms.TextBox txtOdeslaniSlozkaArchivace;
        private System.Windows.Forms.Button btnOdeslaniVyberSlozku;
        private System.Windows.Forms.TextBox txtOdeslaniSlozkaProOdeslani;
        private System.Windows.Forms.TabPage tabPrijem;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Button btnPrijemPridat;
        private System.Windows.Forms.Button btnPrijemUpravit;
        private System.Windows.Forms.Button btnPrijemSmazat;
        private System.Windows.Forms.ListView lvwPrijemPripony;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.CheckBox chbxPrijemPouzitPriponu;
        private System.Windows.Forms.TextBox txtPrijemPripony;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.TabPage tabUpozorneni;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.CheckBox chbxEmailZasilatDorucenky;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.CheckBox chbxEmailZapnout;
        private System.Windows.Forms.TextBox txtEmailInterval;
        private System.Windows.Forms.TextBox txtEmailAdresa;
        private System.Windows.Forms.TabPage tabLogy;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pbLogSlozkaLoguOK;
        private System.Windows.Forms.PictureBox pbLogSlozkaLogu;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtLogPocetDnu;
        private System.Windows.Forms.Button btnLogVyberSlozku;
        private System.Windows.Forms.TextBox txtLogSlozkaLogu;
        private System.Windows.Forms.CheckBox chbxLogMazatStareSoubory;
        private System.Windows.Forms.CheckBox chbxLogVytvaretLogProvozu;
        private System.Windows.Forms.CheckBox chbxLogVytvaretDebugLog;
        private System.Windows.Forms.CheckBox chbxLogVytvaretLogPripojeni;
        private System.Windows.Forms.TabPage tabAdresati;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button btnAdresatPridej;
        private System.Windows.Forms.Button btnAdresatUpravit;
        private System.Windows.Forms.Button btnAdresatVymazat;
        private System.Windows.Forms.ListView lvwSeznamAdresatu;
        private System.Windows.Forms.ColumnHeader Jmeno;
        private System.Windows.Forms.ColumnHeader ID;
        private System.Windows.Forms.ColumnHeader CertCn;
        private System.Windows.Forms.ColumnHeader Sign;
        private System.Windows.Forms.ColumnHeader Encrypt;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.TabPage tabObecne;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.CheckBox chbxPrijemUkladaniSouboruDlePripony;
        private System.Windows.Forms.PictureBox pbPrijemSlozkaPrijemOK;
        private System.Windows.Forms.PictureBox pbPrijemSlozkaPrijemNO;
        private System.Windows.Forms.CheckBox chbxPrijemIndexovat;
        private System.Windows.Forms.CheckBox chbxPrijemNevytvaretPodslozku;
        private System.Windows.Forms.Button btnPrijemVyberSlozku;
        private System.Windows.Forms.TextBox txtPrijemSlozkaPrijem;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.Label lblIntervalPrijmoutMin;
        private System.Windows.Forms.TextBox txtIntervalPrijmout;
        private System.Windows.Forms.CheckBox chbOdeslaniPodslozky;
        private System.Windows.Forms.Label lbl_zobrazTip_NastaveniVseobec;
        private System.Windows.Forms.CheckBox chbx_zobrazNotifikaci_nastaveniVseobec;
    }
}
