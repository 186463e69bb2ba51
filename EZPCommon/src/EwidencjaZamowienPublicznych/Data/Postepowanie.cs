using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using EwidencjaZamowienPublicznych.Enums;
using EwidencjaZamowienPublicznych.Helper;
using EZPCommon.Data;

namespace EwidencjaZamowienPublicznych.Data
{
  public class Postepowanie
  {
    public int LP { get; set; }// Lp,
    public string NrSprawy { get; set; } // NrSprawy
    public string NazwaZadania { get; set; }// NazwaZadania
    public string KodCPV { get; set; }// KodCPV,
    public TaskTypes? TypZamowienia { get; set; }// TypZamowienia
    /// <summary>
    /// Read-only, so XmlSerializer skips it; it only feeds the display. Empty when no type is
    /// chosen.
    /// </summary>
    public string TypZamowieniaStr
    {
      get
      {
        if (!TypZamowienia.HasValue)
          return string.Empty;
        return EnumHelper.GetDescription(TypZamowienia.Value);
      }
    }// TypZamowienia
    public DealTypes? RodzajZamowienia { get; set; }
    public string RodzajZamowieniaStr
    {
      get
      {
        if (!RodzajZamowienia.HasValue)
          return string.Empty;
        return EnumHelper.GetDescription(RodzajZamowienia.Value);
      }
    }// RodzajZamowienia
    public decimal? WartoscSzacunkowaNettoPLN { get; set; }

    /// <summary>
    /// euro - przelicznik
    /// </summary>
    public decimal? WartoscSzacunkowaNettoEuro { get; set; }// WartoscSzacunkowaNettoEuro

    public decimal? WartoscZadaniaNetto { get; set; }

    public decimal? WartoscZadaniaBrutto { get; set; }// WartoscZadaniaBrutto

    public decimal? WartoscZadaniaVAT { get; set; }// WartoscZadaniaVAT

    public decimal? WartoscRozstrzygnieciaVAT { get; set; }// WartoscRozstrzygnieciaVAT

    public string WartoscSzacunkowaProg { get; set; }

    

    public string NrOgloszeniaOZamowieniu { get; set; }// NrOgloszeniaOZamowieniu
    public ProcedureTypes? TrybPostepowania { get; set; }// TrybPostepowania
    public string TrybPostepowaniaStr
    {
      get
      {
        if (!TrybPostepowania.HasValue)
          return string.Empty;
        return EnumHelper.GetDescription(TrybPostepowania.Value);
      }
    }// TrybPostepowania
    public string PodstawaPrawna { get; set; }// PodstawaPrawna
    public DateTime? DataWszczecia { get; set; }// DataWszczecia
    public DateTime? DataSkladaniaWnioskow { get; set; }// DataSkladaniaWnioskow
    public DateTime? DataSkladaniaOfert { get; set; }// DataSkladaniaOfert
    public DateTime? DataRozstrzygnieciaPostepowania { get; set; }// DataRozstrzygnieciaPostepowania
    public SettlementTypes? SposobRozstrzygniecia { get; set; }// SposobRozstrzygniecia
    public string SposobRozstrzygnieciaStr
    {
      get
      {
        if (!SposobRozstrzygniecia.HasValue)
          return string.Empty;
        return EnumHelper.GetDescription(SposobRozstrzygniecia.Value);
      }
    }// SposobRozstrzygniecia
    /// <summary>
    /// Backing value used only while no contractors are selected in WylonieniWykonawcy.
    /// </summary>
    string wylonionyWykonawca;
     public string WylonionyWykonawca
     {
      // Once any contractor is selected the list wins: the stored text is cleared and names are
      // joined, e.g. "A, B". TrimEnd strips the final ", ", but also any trailing commas or spaces
      // in the last name itself.
      get
      {
        if (WylonieniWykonawcy != null && WylonieniWykonawcy.Count > 0)
        {
          // Clearing here means a value set earlier is lost for good once the list is non-empty,
          // even if the list is later emptied.
          wylonionyWykonawca = null;
          StringBuilder sb = new StringBuilder();
          foreach (var wykonawca in WylonieniWykonawcy)
          {
            sb.AppendFormat("{0}, ", wykonawca.Wykonawca);
          }

          return sb.ToString().TrimEnd(',',' ');
        }
        return wylonionyWykonawca;
       }
       set { wylonionyWykonawca = value; } 
     }// WylonionyWykonawca
    
    public decimal? WartoscRozstrzygnieciaVATValue { get; set; }//WartoscRozstrzygnieciaVAT
    /// <summary>
    /// Empty string when no value, so grids show a blank cell instead of zero.
    /// </summary>
    public string WartoscRozstrzygnieciaVATValueStr
    {
      get
      {
        if (WartoscRozstrzygnieciaVATValue.HasValue)
          return Common.FormatMoney(WartoscRozstrzygnieciaVATValue.Value);
        return String.Empty;
      }
    }//WartoscRozstrzygnieciaVAT

    public decimal? WartoscRozstrzygnieciaNetto { get; set; }// WartoscRozstrzygnieciaNetto
    public string WartoscRozstrzygnieciaNettoStr
    {
      get
      {
        if (WartoscRozstrzygnieciaNetto.HasValue)
          return Common.FormatMoney(WartoscRozstrzygnieciaNetto.Value);
        return String.Empty;
      }
    }// WartoscRozstrzygnieciaNetto

    public decimal? WartoscRozstrzygnieciaBrutto { get; set; }// WartoscRozstrzygnieciaBrutto
    public string WartoscRozstrzygnieciaBruttoStr
    {
      get
      {
        if (WartoscRozstrzygnieciaBrutto.HasValue)
          return Common.FormatMoney(WartoscRozstrzygnieciaBrutto.Value);
        return String.Empty;
      }
    }// WartoscRozstrzygnieciaBrutto
    public string Uwagi { get; set; }// Uwagi
    /// <summary>
    /// New GUID on every construction; on load the serializer then overwrites it with the stored
    /// one. Umowa links back through PostepowanieUniqueID.
    /// </summary>
    public Guid UniqueID { get; set; }
    public decimal? WartoscZadaniaVATValue { get; set; }
    public string WartoscZadaniaVATValueStr
    {
      get
      {
        if (WartoscZadaniaVATValue.HasValue)
          return Common.FormatMoney(WartoscZadaniaVATValue.Value);
        return String.Empty;
      }
    }
    public string WartoscZadaniaNettoStr
    {
      get
      {
        if (WartoscZadaniaNetto.HasValue)
          return Common.FormatMoney(WartoscZadaniaNetto.Value);
        return String.Empty;
      }
    }
    public string WartoscZadaniaBruttoStr
    {
      get
      {
        if (WartoscZadaniaBrutto.HasValue)
          return Common.FormatMoney(WartoscZadaniaBrutto.Value);
        return String.Empty;
      }
    }
    public string NrOgloszeniaOUdzieleniuZamowienia { get; set; }
    /// <summary>
    /// Element names are part of the saved file format; renaming them stops older files loading the
    /// contractor list.
    /// </summary>
    [XmlArray("Executors")]
    [XmlArrayItem("Executor")]
    public BindingList<WykonawcaSelectedData> WylonieniWykonawcy { get; set; }
    public BindingList<WykonawcaSelectedData> WykonawcyKryteria { get; set; }
    public WartosciWykonawcyKryteriaCollection WartosciKryteriowDlaWykonawcow { get; set; }
    public KryteriaDefinicjaCollection Kryteria { get; set; }
    /// <summary> 12.1.pkt1)
    /// Liczba złożonych ofert wraz ze wskazaniem tych, które uzyskały
    /// najwyższą i najniższą ocenę
    /// </summary>
    public int? LiczbaZlozonychOfert { get; set; }
    public int? LiczbaWykonawcowWykluczonychZUdzialu { get; set; }
    /// <summary> 12.1.pkt2)
    /// Liczba wykrytych porozumień wraz ze wskazaniem wykonawców,
    /// którzy zawarli niedozwolone porozumienie mające na celu zakłócenie konkurencji,
    /// oraz zwięzły opis okoliczności świadczących o zaistnieniu porozumienia.
    /// </summary>
    public int? LiczbaWykrytychPorozumien { get; set; }
    /// <summary> 12.1.pkt3)
    /// Liczba zaistniałych przypadków konfliktu interesu wraz z opisem okoliczności.
    /// </summary>
    public int? LiczbaPrzypadkowKonfliktInteresow { get; set; }
    /// <summary> 12.1.pkt4)
    /// Informację, czy zamówienie zostało udzielone wykonawcom wspólnie ubiegającym się o jego udzielenie.
    /// </summary>
    public bool? ZamowienieUdzieloneWykonawcomWspolnie { get; set; }
    /// <summary> 12.1.pkt5)
    /// Informację, czy zamówienie zostało udzielone wykonawcy będącemu
    /// mikro, małym lub średnim przedsiębiorcą albo instytucji gospodarki społecznej.
    /// </summary>
    public bool? ZamowienieUdzieloneWykonawcyMisp { get; set; }
    public int? LiczbaPodwykonawcowCzesciZamowienia { get; set; }
    /// <summary> 12.1.pkt6)
    /// Dynamiczny system zakupów: informację, czy wykonawcy będący PŚP lub IGS
    /// w okresie prowadzenia postępowania złożyli oferty.
    /// </summary>
    public int? LiczbaOfertZlozonychPrzezWykonawcowMisp { get; set; }
    /// <summary> 12.1.pkt7)
    /// Informację o liczbie odrzuconych ofert, z podaniem powodów ich odrzucenia
    /// </summary>
    public int? LiczbaOdrzuconychOfert { get; set; }

    
    
    /// <summary>
    /// Collections start non-null so callers and bindings need no null checks; XmlSerializer fills
    /// them during load.
    /// </summary>
    public Postepowanie()
    {
      UniqueID = Guid.NewGuid();
      WylonieniWykonawcy = new BindingList<WykonawcaSelectedData>();
      WykonawcyKryteria = new BindingList<WykonawcaSelectedData>();
      WartosciKryteriowDlaWykonawcow = new WartosciWykonawcyKryteriaCollection();
      Kryteria = new KryteriaDefinicjaCollection();
    }

  }

  /// <summary>
  /// Root object of the procedures file; the Items/Item names fix the XML layout.
  /// </summary>
  public class PostepowanieCollection
  {
    [XmlArray("Items")]
    [XmlArrayItem("Item")]
    public BindingList<Postepowanie> Items { get; set; }

    public PostepowanieCollection()
    {
      Items = new BindingList<Postepowanie>();
    }
  }
}
