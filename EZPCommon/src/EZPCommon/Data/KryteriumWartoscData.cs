/*
 * Stores one contractor's scores against the criteria. Each KryteriumWartoscData holds a criterion
 * name, the raw value, the points and the result, and WartoscWykonawcaKryteriumData groups these
 * with the selected contractor.
 */
using System.ComponentModel;
using System.Xml.Serialization;
namespace EZPCommon.Data
{
    public class KryteriumWartoscData
    {
        #region Properties

        public string NazwaKryterium { get; set; }

        public decimal? Wartosc { get; set; }

        public decimal? LiczbaPunktow { get; set; }

        public decimal? Wynik { get; set; }

        #endregion Properties

        #region Methods

        public override string ToString()
        {
            // Null Wartosc or LiczbaPunktow become empty text. With only the name set, the result
            // is "Cena" followed by two spaces.
            return string.Format("{0} {1} {2}", NazwaKryterium, Wartosc, LiczbaPunktow);
        }

        #endregion Methods
    }

    public class WartoscWykonawcaKryteriumData
    {
        #region Properties

        [XmlArrayItem("Item")]
        [XmlArray("Items")]
        public BindingList<KryteriumWartoscData> WartosciKryteriow { get; set; }

        public WykonawcaSelectedData Wykonawca { get; set; }

        #endregion

        #region Constructor

        public WartoscWykonawcaKryteriumData()
        {
            WartosciKryteriow = new BindingList<KryteriumWartoscData>();
        }

        #endregion constructor
    }
}
