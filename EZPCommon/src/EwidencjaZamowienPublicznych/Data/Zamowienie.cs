/*
 * Describes a public procurement order and a bindable list of them for XML storage. The
 * enum-valued fields for type, kind and procedure are nullable. Each has a read-only Str twin that
 * returns an empty string for null, or otherwise the enum's description from
 * EnumHelper.GetDescription. Money fields likewise get Str twins formatted by Common.FormatMoney.
 * The Str properties are get-only, so XmlSerializer writes only the underlying values and the text
 * is rebuilt on each read.
 */
using System;
using System.Xml.Serialization;
using EwidencjaZamowienPublicznych.Enums;
using EwidencjaZamowienPublicznych.Helper;
using System.ComponentModel;

namespace EwidencjaZamowienPublicznych.Data
{

    public class Zamowienie
    {
        #region Properties

        /// <summary>
        /// Numer w kolejności
        /// </summary>
        public int LP { get; set; }

        /// <summary>
        /// Nazwa Zadania
        /// </summary>
        public string NazwaZadania { get; set; }

        /// <summary>
        /// Kod CPV [string]
        /// </summary>
        public string KodCPV { get; set; }

        public TaskTypes? TypZamowienia { get; set; }

        /// <summary>
        /// The null check must come before reading .Value, because .Value on a null nullable throws
        /// InvalidOperationException.
        /// </summary>
        public string TypZamowieniaStr
        {
            get
            {
                if (TypZamowienia == null)
                    return string.Empty;

                return EnumHelper.GetDescription(TypZamowienia.Value);
            }
        }

        public DealTypes? RodzajZamowienia { get; set; }

        public string RodzajZamowieniaStr
        {
            get
            {
                if (RodzajZamowienia == null)
                    return string.Empty;

                return EnumHelper.GetDescription(RodzajZamowienia.Value);
            }
        }

        /// <summary>
        /// Wartosc Szacunkowa Netto w PLN
        /// </summary>
        public decimal? WartoscSzacunkowaNettoPLN { get; set; }

        /// <summary>
        /// Wartosc Szacunkowa Netto w EURO
        /// </summary>
        public decimal? WartoscSzacunkowaNettoEuro { get; set; }

        /// <summary>
        /// Wartość zadania brutto
        /// </summary>
        public decimal? WartoscZadaniaBrutto { get; set; }

        private string wartoscSzacunkowaProg;

        public string WartoscSzacunkowaProg
        {
            get { return wartoscSzacunkowaProg; }
            set { wartoscSzacunkowaProg = value; }
        }

        public ProcedureTypes? TrybPostepowania { get; set; }

        public string TrybPostepowaniaStr
        {
            get
            {
                if (TrybPostepowania == null)
                    return string.Empty;

                return EnumHelper.GetDescription(TrybPostepowania.Value);
            }
        }

        public string PodstawaPrawna { get; set; }

        public DateTime? DataWszczecia { get; set; }

        public Guid UniqueID { get; set; }


        #endregion Properties

        #region Przeliczenie waluty

        /// <summary>
        /// Each currency value is stored and formatted on its own, and no exchange rate is applied
        /// anywhere in this class.
        /// </summary>
        public string WartoscSzacunkowaNettoEuroStr
        {
            get
            {
                if (WartoscSzacunkowaNettoEuro != null)
                    return Common.FormatMoney(WartoscSzacunkowaNettoEuro.Value);
                else
                    return string.Empty;
            }
        }


        public string WartoscSzacunkowaNettoPLNStr
        {
            get
            {
                if (WartoscSzacunkowaNettoPLN != null)
                    return Common.FormatMoney(WartoscSzacunkowaNettoPLN.Value);
                else
                    return string.Empty;
            }
        }

        #endregion Przeliczenie waluty

        #region Wartosc Zadania

        public string WartoscZadaniaBruttoStr
        {
            get
            {
                if (WartoscZadaniaBrutto != null)
                    return Common.FormatMoney(WartoscZadaniaBrutto.Value);
                else
                    return string.Empty;
            }
        }

        #endregion Wartosc Zadania

        public string NrDecyzjiUmowy { get; set; }

        /// <summary>
        /// Only UniqueID is set here. UmowaUniqueID stays Guid.Empty and NoweZamowienie stays false
        /// until a caller sets them. A deserialized order keeps its saved id, because XmlSerializer
        /// assigns UniqueID after construction.
        /// </summary>
        public Zamowienie()
        {
            UniqueID = Guid.NewGuid();
        }

        /// <summary>
        /// Czy takie nowe zamowienie, czy w ramach umowy
        /// </summary>
        public bool NoweZamowienie { get; set; }

        /// <summary>
        /// Jezeli nowe zamowienie - pusta wartosc, bo nie bedzie powiazana
        /// </summary>
        public Guid UmowaUniqueID { get; set; }

        /// <summary>
        /// This is null when no year is planned. Any int is accepted, since nothing here checks the
        /// range.
        /// </summary>
        public int? ZadanieZaplanowaneNaRok { get; set; }
        public string StatusZadania { get; set; }     
        
        public DateTime? DataWprowadzeniaDoPlanu { get; set; }


    }

    public class ZamowienieCollection
    {
        #region Properties

        [XmlArrayItem("Item")]
        [XmlArray("Items")]
        public BindingList<Zamowienie> Items { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// The list exists from construction, so callers and XmlSerializer can add to Items without
        /// creating it first. Elements are written as Items/Item.
        /// </summary>
        public ZamowienieCollection()
        {
            Items = new BindingList<Zamowienie>();
        }

        #endregion
    }
}
