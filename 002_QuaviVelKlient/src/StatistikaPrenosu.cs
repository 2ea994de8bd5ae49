/*
 * Holds two separate groups of transfer counters, one for sent data and one for downloaded data,
 * each tracking operations, errors and records. Callers set the values through the properties;
 * nothing here increments them or checks that the error count stays within the operation count.
 * The reset methods clear one group or both, and the constructor starts from the same zeroed state
 * that Vynuluj produces.
 */
namespace QuaviVel.Klient
{
    public class StatistikaPrenosu
    {
        /// <summary>
        /// Backing fields for the sending group, which VynulujOdeslane resets together.
        /// </summary>
        private int _poslanoPocetOperaci;
        private int _poslanoPocetChyb;
        private int _poslanoCelkem;

        /// <summary>
        /// Backing fields for the downloading group, which VynulujPrijate clears together.
        /// </summary>
        private int _stahnutoPocetOperaci;
        private int _stahnutoPocetChyb;
        private int _stahnutoCelkem;

        /// <summary>
        /// Celkový počet odeslaných operací
        /// </summary>
        public int PoslanoPocetOperaci
        {
            get { return _poslanoPocetOperaci; }
            // Any int is stored as given, including negative values.
            set { _poslanoPocetOperaci = value; }
        }

        /// <summary>
        /// Celkový počet odeslaných chybných operací
        /// </summary>
        public int PoslanoPocetChyb
        {
            get { return _poslanoPocetChyb; }
            set { _poslanoPocetChyb = value; }
        }

        /// <summary>
        /// Celkový počet odeslaných záznamů
        /// </summary>
        public int PosilanoCelkem
        {
            get { return _poslanoCelkem; }
            set { _poslanoCelkem = value; }
        }

        /// <summary>
        /// Celkový počet stažených operací
        /// </summary>
        public int StahnutoPocetOperaci
        {
            get { return _stahnutoPocetOperaci; }
            set { _stahnutoPocetOperaci = value; }
        }

        /// <summary>
        /// Celkový počet stažených chybných operací
        /// </summary>
        public int StahnutoPocetChyb
        {
            get { return _stahnutoPocetChyb; }
            set { _stahnutoPocetChyb = value; }
        }

        /// <summary>
        /// Celkový počet stažených záznamů
        /// </summary>
        public int StahovanoCelkem
        {
            get { return _stahnutoCelkem; }
            set { _stahnutoCelkem = value; }
        }

        public StatistikaPrenosu()
        {
            VynulujOdeslane();
            VynulujPrijate();
        }

        /// <summary>
        /// Clears only the sending counters and leaves the downloaded totals intact, so each
        /// direction can be reset on its own.
        /// </summary>
        public void VynulujOdeslane()
        {
            PoslanoPocetOperaci = 0;
            PoslanoPocetChyb = 0;
            PosilanoCelkem = 0;
        }

        public void VynulujPrijate()
        {
            StahnutoPocetOperaci = 0;
            StahnutoPocetChyb = 0;
            StahovanoCelkem = 0;
        }

        /// <summary>
        /// Makes the same two calls as the constructor, so afterwards every property reads 0.
        /// </summary>
        public void Vynuluj()
        {
            VynulujOdeslane();
            VynulujPrijate();
        }

    }
}
