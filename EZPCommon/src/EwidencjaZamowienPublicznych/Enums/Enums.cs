/*
 * Defines the enum types behind the nullable fields of Postepowanie and Umowa; each member carries
 * a Polish EnumDescription label that EnumHelper.GetDescription returns in place of the member
 * name.
 */
using EwidencjaZamowienPublicznych.Helper;
namespace EwidencjaZamowienPublicznych.Enums
{
  public enum TaskTypes
  {
    [EnumDescription("Dostawy")]
    Dostawy = 0,
    [EnumDescription("Usługi")]
    Uslugi,
    [EnumDescription("Roboty budowlane")]
    RobotyBudowlane,
  }
  public enum DealTypes
  { 
    [EnumDescription("Zamówienie klasyczne")]
    Klasyczne = 0,
    [EnumDescription("Zamówienie sektorowe")]
    Sektorowe,
    [EnumDescription("Zamówienie w dziedzinach obronności i bezpieczeństwa")]
    Bezpieczenstwo,
  }
  /// <summary>
  /// Members up to ZapytanieOCene are numbered implicitly from 0 to 9 and the last three
  /// explicitly, so declaration order and numeric order differ: EnumHelper.ToList lists
  /// LiczytacjaElektroniczna (10) and DynamicznySystemZakupow (11) before PartnerstwoInnowacyjne
  /// (12), and inserting a member above ZapytanieOCene shifts the numbers of those after it.
  /// </summary>
  public enum ProcedureTypes
  { 
    [EnumDescription("poniżej 30.000 euro")]
    Ponizej30euro = 0,
    [EnumDescription("wyłączone spod ustawy")]
    WylaczoneSpodUstawy,
    [EnumDescription("uproszczone postępowanie na usługi niepriorytetowe")]
    Uproszczone,
    [EnumDescription("przetarg nieograniczony")]
    Nieograniczony,
    [EnumDescription("przetarg ograniczony")]
    Ograniczony,
    [EnumDescription("negocjacje z ogłoszeniem")]
    NegocjacjeZOgloszeniem,
    [EnumDescription("dialog konkurencyjny")]
    DialogKonkurencyjny,
    [EnumDescription("negocjacje bez ogłoszenia")]
    NegocjacjeBezOgloszenia,
    [EnumDescription("zamówienie z wolnej ręki")]
    ZamowienieWolnaReka,
    [EnumDescription("zapytanie o cenę")]
    ZapytanieOCene,
    [EnumDescription("partnerstwo innowacyjne")]
    PartnerstwoInnowacyjne = 12,
    [EnumDescription("licytacja elektroniczna")]
    LiczytacjaElektroniczna = 10,
    [EnumDescription("dynamiczny system zakupów")]
    DynamicznySystemZakupow = 11,
  };
  public enum SettlementTypes
  {
    [EnumDescription("wybór oferty najkorzystniejszej")]
    WyborNajkorzystniejszej = 0,
    [EnumDescription("unieważnienie")]
    Uniewaznienie,
    [EnumDescription("postępowanie w toku")]
    PostepowanieWToku,
  }
  public enum DealStatuses
  {
    [EnumDescription("Aktualna")]
    Aktualna = 0,
    [EnumDescription("Zrealizowana")]
    Zrealizowana,
    [EnumDescription("Odstąpienie")]
    Odstapienie,
  };
}
