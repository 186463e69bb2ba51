/*
 * Holds the line items of an invoice as a bindable, XML-serializable list. Lines flagged IsSummary
 * are informational rather than real positions. RecalculateSum only strips those summary lines and
 * adds none back.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace EZPCommon.Data
{
    public class FakturaPozycjaCollection
    {
        #region Properties

        [XmlArrayItem("Item")]
        [XmlArray("Items")]
        public BindingList<FakturaPozycjaData> Items { get; set; }

        #endregion

        #region Constructor

        public FakturaPozycjaCollection()
        {
            Items = new BindingList<FakturaPozycjaData>();
        }

        #endregion Constructor

        public void RecalculateSum()
        {
            for (int i = 0; i < Items.Count; i++)
            {
                if (Items[i].IsSummary)
                {
                    // RemoveAt shifts the next item into slot i, so i is stepped back to check
                    // that item too. For example, with summaries at 1 and 2, removing 1 moves the
                    // other one to 1, where it is checked again.
                    Items.RemoveAt(i);
                    i--;
                }
            }
        }
    }

    public class FakturaPozycjaData
    {
        #region Property

        public string NazwaPozycji { get; set; }

        public decimal? Netto { get; set; }
        public decimal? Brutto { get; set; }
        public decimal? VATValue { get; set; }
        public decimal? VATStawka { get; set; }
        public string CPV { get; set; }
        /// <summary>
        /// O ile jest tylko informacyjna to true
        /// </summary>
        public bool IsSummary { get; set; }

        #endregion Property
    }
}
