/*
 * Defines award criteria, each with a name, a weight and optional Min and Max bounds, and the
 * whole set serializes as Items/Item. The name decides the kind of criterion: three constants are
 * matched case-insensitively, and any other name counts as Inne.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace EZPCommon.Data
{
    public class KryteriaDefinicjaCollection
    {
        #region Properties

        [XmlArray("Items")]
        [XmlArrayItem("Item")]
        public BindingList<KryteriumDefinicjaData> Items { get; set; }

        #endregion

        #region Constructor

        public KryteriaDefinicjaCollection()
        {
            Items = new BindingList<KryteriumDefinicjaData>();
        }

        #endregion
    }

    public class KryteriumDefinicjaData
    {
        #region Constants

        public const string Cena = "Cena";
        public const string TerminRealizacji = "Termin realizacji";
        public const string Gwarancja = "Gwarancja";
        public const string Inne = "Inne";

        #endregion Constants

        #region Propeties

        public string Nazwa { get; set; }

        /// <summary>
        /// Procent Wagi
        /// </summary>
        public decimal Waga { get; set; }

        public bool IsCena
        {
            get
            {
                // string.Compare with ignoreCase true uses the current culture. A null Nazwa
                // compares unequal to the constant, so the result is false.
                return string.Compare(Nazwa, Cena, true) == 0;
            }
        }

        public bool IsTerminRealizacji
        {
            get
            {
                return string.Compare(Nazwa, TerminRealizacji, true) == 0;
            }
        }

        public bool IsGwarancja
        {
            get
            {
                return string.Compare(Nazwa, Gwarancja, true) == 0;
            }
        }

        public bool IsInne
        {
            get
            {
                // This does not compare against the Inne constant. A name such as "Inne", any
                // unlisted name, or null all count, because none of the three other flags match.
                return !IsCena && !IsGwarancja && !IsTerminRealizacji;
            }
        }


        public decimal? Min { get; set; }
        public decimal? Max { get; set; }

        #endregion Properties

        #region Methods

        public override string ToString()
        {
            // Gives, for example, "Cena, 60" for Nazwa Cena and Waga 60. The decimal follows the
            // current culture's formatting.
            return string.Format("{0}, {1}", Nazwa, Waga);
        }

        #endregion Methods
    }
}
