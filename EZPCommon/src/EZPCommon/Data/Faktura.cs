/*
 * Holds one invoice record and a list of invoices, ready for XML serialization and data binding.
 * Each nullable date or amount has a read-only string twin. That twin gives an empty string when
 * the value is null, and otherwise formats it: money through Common.FormatMoney and the date as
 * yyyy-MM-dd. FakturaCollection wraps a BindingList so that XmlSerializer writes the invoices
 * under an Items element, with one Item element per invoice.
 */
using System;
using EwidencjaZamowienPublicznych.Helper;
using System.ComponentModel;
using System.Xml.Serialization;

namespace EZPCommon.Data
{
    public class Faktura
    {
        #region Properties

        public int LP { get; set; }

        public string NrFaktury { get; set; }

        public Guid WykonawcaUniqueID { get; set; }
        public string Wykonawca { get; set; }

        public Guid UmowaUniqueID { get; set; }
        public string NrUmowy { get; set; }


        public decimal? Netto { get; set; }
        public decimal? Brutto { get; set; }
        public decimal? VAT { get; set; }

        public DateTime? DataFaktury { get; set; }

        /// <summary>
        /// Dodatkowe pozycje z Faktury Korygującej - na podstawie CPV/PKWiU
        /// </summary>
        public FakturaPozycjaCollection Pozycje { get; set; }

        /// <summary>
        /// This property is get-only, so XmlSerializer does not write it and it is rebuilt from
        /// DataFaktury on every read. The format pads month and day with zeros, and a null date
        /// gives an empty string rather than null.
        /// </summary>
        public string DataFakturyStr
        {
            get
            {
                                
                if (DataFaktury != null)
                    return string.Format("{0:yyyy-MM-dd}", DataFaktury);
                else
                    return string.Empty;                
            }
        }


        public string NettoStr
        {
            get
            {
                if (Netto != null)
                    return Common.FormatMoney(Netto.Value);
                else
                    return string.Empty;
            }
        }

        public string BruttoStr
        {
            get
            {
                if (Brutto != null)
                    return Common.FormatMoney(Brutto.Value);
                else
                    return string.Empty;
            }
        }

        #endregion Properties


        #region Zapłata VAT

        

        public decimal? VATValue { get; set; }


        public string VATValueStr
        {
            get
            {
                if (VATValue != null)
                    return Common.FormatMoney(VATValue.Value);
                else
                    return string.Empty;                
            }
        }

        #endregion Zapłata VAT

        #region Constructor

        /// <summary>
        /// Pozycje is created up front so callers can add lines without a null check. XmlSerializer
        /// also needs this parameterless constructor and calls it before it fills the properties.
        /// </summary>
        public Faktura()
        {
            Pozycje = new FakturaPozycjaCollection();
        }

        #endregion Constructor
    }

    public class FakturaCollection
    {
        #region Properties

        [XmlArray("Items")]
        [XmlArrayItem("Item")]
        public BindingList<Faktura> Items { get; set; }

        #endregion

        #region Constructor

        public FakturaCollection()
        {
            Items = new BindingList<Faktura>();
        }

        #endregion
    }
}
