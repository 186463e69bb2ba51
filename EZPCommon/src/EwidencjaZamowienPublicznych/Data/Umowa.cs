/*
 * Describes one contract row: nullable raw values are stored as set, and read-only Str properties
 * derive display text from them, returning an empty string when the value is unset. Enum fields
 * get their label from EnumHelper.GetDescription and money fields their text from
 * Common.FormatMoney. UmowaCollection wraps the rows in a BindingList, so bound controls see
 * additions and removals, and names the XML elements Items and Item.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using EwidencjaZamowienPublicznych.Enums;
using EwidencjaZamowienPublicznych.Helper;

namespace EwidencjaZamowienPublicznych.Data
{
  public class Umowa
  {
    public int LP { get; set; }// Lp,
    public string NrSprawy { get; set; }
    public string NrUmowy { get; set; }//NrUmowy
    public string NazwaZadania { get; set; }// NazwaZadania
    public DateTime? DataPodpisaniaUmowy { get; set; }// DataPodpisaniaUmowy
    public string Wykonawca { get; set; }// Wykonawca
    public int? WykonawcaID { get; set; }
    public decimal? Netto { get; set; } //Netto
    public decimal? Brutto { get; set; }// Brutto
    public TaskTypes? RodzajZadania { get; set; }// RodzajZadania
    public string RodzajZadaniaStr
    {
      get
      {
        if (!RodzajZadania.HasValue) 
          return string.Empty; 
        return EnumHelper.GetDescription(RodzajZadania.Value);
      }
    }// RodzajZadania
    public DateTime? TerminZamowienia { get; set; }// TerminZamowienia
    public DealStatuses? StatusUmowy { get; set; }// StatusUmowy
    public string StatusUmowyStr 
    {
      get
      {
        if (!StatusUmowy.HasValue)
          return string.Empty;
        return EnumHelper.GetDescription(StatusUmowy.Value);
      }
    }// StatusUmowy
    public string Uwagi { get; set; }// Uwagi
    public decimal? VAT { get; set; }// VAT
    /// <summary>
    /// Shortened note for display: null or empty Uwagi is returned unchanged, Windows line breaks
    /// become spaces, and text over 100 characters is cut, so a 150-character note yields 100
    /// characters plus three dots.
    /// </summary>
    public string UwagiTrim
    {
      get { 
        if (string.IsNullOrEmpty(Uwagi))
        {
          return Uwagi;
        }
        string uwagi = Uwagi.Replace("\r\n", " ");
        if (uwagi.Length > 100)
        {
          uwagi = uwagi.Substring(0, 100) + "...";
        }
        return uwagi;
      }
    }

    public string NettoStr
    {
      get
      {
        if (Netto.HasValue)
          return Common.FormatMoney(Netto.Value);
        return string.Empty;
      }
    }
    public string BruttoStr
    {
      get
      {
        if (Brutto.HasValue)
          return Common.FormatMoney(Brutto.Value);
        return string.Empty;
      }
    }
    public decimal? VATValue { get; set; }
    public string VATValueStr
    {
      get
      {
        if (VATValue.HasValue)
          return Common.FormatMoney(VATValue.Value);
        return string.Empty;
      }
    }
    public Guid UniqueID { get; set; }
    public Guid PostepowanieUniqueID { get; set; }

    /// <summary>
    /// Each new contract gets a fresh UniqueID; when an instance is read back through
    /// XmlSerializer, the stored value replaces it through the setter.
    /// </summary>
    public Umowa()
    {
      UniqueID = Guid.NewGuid();
    }
  
  }

  public class UmowaCollection
  {
    [XmlArrayItem("Item")]
    [XmlArray("Items")]
    public BindingList<Umowa> Items { get; set; }
    
    public UmowaCollection()
    {
      Items = new BindingList<Umowa>();
    }
  }
}
