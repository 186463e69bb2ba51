/*
 * Collects the figures of a report, grouped by table: header strings, fixed-length value and count
 * arrays for tables 2, 10 and 3, row lists for tables 4 and 4B, procedures grouped by deal type
 * for table 5, and a procedure list for table 6. Rows of tables 4 and 4B are T4 objects, and each
 * T4's TableIdentifier builds a string key from the table, procedure, task and legal-basis index.
 * Each list or dictionary must be created by its Clear method before rows are added. A Summarize
 * call then appends total rows after all detail rows are in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EwidencjaZamowienPublicznych.Enums;
using EwidencjaZamowienPublicznych.Data;

namespace EZPOffice
{
    public class DataDTO
    {
        public int Rok { get; set; }

        /// <summary>
        /// Returns the single character of the year at a zero-based position, e.g. Rok 123 with
        /// index 1 gives "2". An index at or past the end gives an empty string, and a negative
        /// index makes Substring throw ArgumentOutOfRangeException.
        /// </summary>
        public string GetRokChar(int index)
        {
            string rok = Rok.ToString();
            if (rok.Length > index)
            {
                return rok.Substring(index, 1);
            }
            return string.Empty;
        }

        public string NumerSprawy { get; set; }

        public string NazwaZamawiajacego { get; set; }
        public string UlicaZamawiajacego { get; set; }
        public string MiejscowoscZamawiajacego { get; set; }
        public string RegonZamawiajacego { get; set; }
        public string KodZamawiajacego { get; set; }
        public string NIPZamawiajacego { get; set; }
        public string TelZamawiajacego { get; set; }
        public string OsUpowaznionaZamawiajacego { get; set; }
        public string EmailZamawiajacego { get; set; }

        /// <summary>
        /// The array lengths are fixed when the object is built, but the setter below swaps in any
        /// array as given, so code that loops up to MAXTable2 relies on callers passing arrays of
        /// at least that length.
        /// </summary>
        public const int MAXTable2 = 33;
        private decimal[] wartoscTable2 = new decimal[MAXTable2];
        public decimal[] WartoscTable2
        {
            get { return wartoscTable2; }
            set { wartoscTable2 = value; }
        }
        private int[] liczbaTable2 = new int[MAXTable2];
        public int[] LiczbaTable2
        {
            get { return liczbaTable2; }
            set { liczbaTable2 = value; }
        }

        public const int MAXTable10 = 64;
        private decimal[] wartoscTable10 = new decimal[MAXTable10];
        public decimal[] WartoscTable10
        {
            get { return wartoscTable10; }
            set { wartoscTable10 = value; }
        }
        private int[] liczbaTable10 = new int[MAXTable10];
        public int[] LiczbaTable10
        {
            get { return liczbaTable10; }
            set { liczbaTable10 = value; }
        }

        public const int MAXTable3 = 12;
        /// <summary>
        /// Nullable entries let a cell stay empty rather than zero. All three arrays of this table
        /// start with the MAXTable3 length.
        /// </summary>
        private decimal?[] t3_Roboty = new decimal?[MAXTable3];
        public decimal?[] T3_Roboty
        {
            get { return t3_Roboty; }
            set { t3_Roboty = value; }
        }
        private decimal?[] t3_Dostawy = new decimal?[MAXTable3];
        public decimal?[] T3_Dostawy
        {
            get { return t3_Dostawy; }
            set { t3_Dostawy = value; }
        }
        private decimal?[] t3_Uslugi = new decimal?[MAXTable3];
        public decimal?[] T3_Uslugi
        {
            get { return t3_Uslugi; }
            set { t3_Uslugi = value; }
        }

        /// <summary>
        /// Starts null, so ClearT4 must run before SetT4Wartosc, SetT4Liczba or SummarizeT4;
        /// otherwise they throw NullReferenceException.
        /// </summary>
        public List<T4> T4List { get; private set; }

        public void ClearT4()
        {
            T4List = new List<T4>();
        }

        /// <summary>
        /// Adds a detail row that holds only a value, so its TableIdentifier ends in _W. A value
        /// and a count for the same key become two separate rows.
        /// </summary>
        public void SetT4Wartosc(ProcedureTypes procedureType, TaskTypes task
            , int podstawaPrawna, decimal wartosc)
        {
            T4 t4 = new T4(null);
            t4.ProcedureType = procedureType;
            t4.TaskType = task;
            t4.PodstawaPrawnaIndex = podstawaPrawna;
            t4.Wartosc = wartosc;
            T4List.Add(t4);
        }

        public void SetT4Liczba(ProcedureTypes procedureType, TaskTypes task
            , int podstawaPrawna, int liczba)
        {
            T4 t4 = new T4(null);
            t4.ProcedureType = procedureType;
            t4.TaskType = task;
            t4.PodstawaPrawnaIndex = podstawaPrawna;
            t4.Liczba = liczba;
            T4List.Add(t4);
        }

        /// <summary>
        /// Appends two total rows per TaskTypes member, first the count total and then the value
        /// total, even when they are zero. The sums read T4List while it grows, but total rows have
        /// null Liczba and Wartosc, so they never feed later sums. Calling this again appends
        /// another identical set of totals.
        /// </summary>
        public void SummarizeT4()
        {
            foreach (var task in Enum.GetValues(typeof(TaskTypes)))
            {
                #region liczba
                // Example: detail rows for Uslugi with Liczba 2 and 5 give SumLiczba 7; rows of
                // other tasks or with null Liczba are skipped.
                var suma = T4List.Where(t => t.TaskType == (TaskTypes)task && t.Liczba != null).Sum(t => t.Liczba.Value);
                var t4 = new T4(null);
                t4.TaskType = (TaskTypes)task;
                t4.SumLiczba = suma;
                T4List.Add(t4);
                #endregion

                #region wartość
                var sumaWartosc = T4List.Where(t => t.TaskType == (TaskTypes)task && t.Wartosc != null).Sum(t => t.Wartosc.Value);
                t4 = new T4(null);
                t4.TaskType = (TaskTypes)task;
                t4.SumWartosc = sumaWartosc;
                T4List.Add(t4);
                #endregion
            }
        }

        /// <summary>
        /// Same row layout as T4List, but rows are built with suffix "B", so keys start with T4B.
        /// ClearT4B must run before rows are added.
        /// </summary>
        public List<T4> T4BList { get; private set; }

        public void ClearT4B()
        {
            T4BList = new List<T4>();
        }

        public void SetT4BWartosc(ProcedureTypes procedureType, TaskTypes task
            , int podstawaPrawna, decimal wartosc)
        {
            T4 t4 = new T4("B");
            t4.ProcedureType = procedureType;
            t4.TaskType = task;
            t4.PodstawaPrawnaIndex = podstawaPrawna;
            t4.Wartosc = wartosc;
            T4BList.Add(t4);
        }

        public void SetT4BLiczba(ProcedureTypes procedureType, TaskTypes task
            , int podstawaPrawna, int liczba)
        {
            T4 t4 = new T4("B");
            t4.ProcedureType = procedureType;
            t4.TaskType = task;
            t4.PodstawaPrawnaIndex = podstawaPrawna;
            t4.Liczba = liczba;
            T4BList.Add(t4);
        }

        /// <summary>
        /// Mirrors SummarizeT4 for the B list, with the total rows also tagged "B".
        /// </summary>
        public void SummarizeT4B()
        {
            foreach (var task in Enum.GetValues(typeof(TaskTypes)))
            {
                #region liczba
                var suma = T4BList.Where(t => t.TaskType == (TaskTypes)task && t.Liczba != null).Sum(t => t.Liczba.Value);
                var t4 = new T4("B");
                t4.TaskType = (TaskTypes)task;
                t4.SumLiczba = suma;
                T4BList.Add(t4);
                #endregion

                #region wartość
                var sumaWartosc = T4BList.Where(t => t.TaskType == (TaskTypes)task && t.Wartosc != null).Sum(t => t.Wartosc.Value);
                t4 = new T4("B");
                t4.TaskType = (TaskTypes)task;
                t4.SumWartosc = sumaWartosc;
                T4BList.Add(t4);
                #endregion
            }
        }

        /// <summary>
        /// Created by ClearT5, so calling SetT5 before it throws NullReferenceException.
        /// </summary>
        public Dictionary<DealTypes, List<Postepowanie>> DictT5 { get; private set; }

        public void ClearT5()
        {
            DictT5 = new Dictionary<DealTypes, List<Postepowanie>>();
        }

        public void SummarizeT5()
        {

        }

        /// <summary>
        /// Creates the list for a deal type when its first procedure arrives and appends in call
        /// order. The same procedure passed twice is stored twice.
        /// </summary>
        public void SetT5(DealTypes dealType, EwidencjaZamowienPublicznych.Data.Postepowanie postepowanie)
        {
            List<Postepowanie> list;

            if (!DictT5.TryGetValue(dealType, out list))
            {
                list = new List<Postepowanie>();
                DictT5.Add(dealType, list);
            }

            list.Add(postepowanie);
        }

        public List<Postepowanie> PostepowaniaTable6 { get; private set; }

        /// <summary>
        /// ToList copies the filtered sequence now, so a deferred filter runs once here and later
        /// changes to the source are not seen. A null argument throws ArgumentNullException.
        /// </summary>
        public void SetT6(IEnumerable<Postepowanie> filteredPostepowania)
        {
            PostepowaniaTable6 = filteredPostepowania.ToList();
        }
    }

    /// <summary>
    /// A row of table 4 or 4B is one of two kinds. A detail row has a procedure, task, legal-basis
    /// index and a value or count; a total row has SumWartosc or SumLiczba. TableIdentifier tells
    /// the two kinds apart.
    /// </summary>
    public class T4
    {
        private string tableID;
        /// <summary>
        /// A null or empty suffix gives the table id "T4"; any other suffix is appended, e.g. "B"
        /// gives "T4B".
        /// </summary>
        public T4(string suffix)
        {
            if (String.IsNullOrEmpty(suffix))
            {
                tableID = "T4";
            }
            else
            {
                tableID = String.Format("T4{0}", suffix);
            }
        }

        public ProcedureTypes ProcedureType { get; set; }
        public TaskTypes TaskType { get; set; }
        public int PodstawaPrawnaIndex { get; set; }

        public decimal? Wartosc { get; set; }
        public int? Liczba { get; set; }

        public decimal? SumWartosc { get; set; }
        public int? SumLiczba { get; set; }

        public String TableIdentifier
        {
            get
            {
                var suffix = string.Empty;
                
                #region sum liczby
                // Summary rows are checked first and give a shorter key without procedure or legal
                // basis, e.g. "T4B_R_W" for the value total of RobotyBudowlane in the B table.
                if (SumWartosc != null) return String.Format("{0}_{1}_W", tableID, getFieldIndex(TaskType));
                if (SumLiczba != null) return String.Format("{0}_{1}_L", tableID, getFieldIndex(TaskType));
                #endregion

                // When both or neither of Wartosc and Liczba are set, suffix stays empty and the
                // key ends with an underscore.
                if (Wartosc != null && Liczba == null) suffix = "W";
                if (Wartosc == null && Liczba != null) suffix = "L";

                // Key layout is table, procedure code, task code, legal-basis index and W/L
                // suffix, e.g. "T4_NO_U_3_L" for a count of Uslugi under Nieograniczony
                // with index 3.
                return String.Format("{0}_{1}_{2}_{3}_{4}", tableID
                    , getFieldIndex(ProcedureType)
                    , getFieldIndex(TaskType)
                    , PodstawaPrawnaIndex, suffix);
            }
        }

        /// <summary>
        /// Gives task codes D, R and U; any other TaskTypes value yields an empty code, which
        /// leaves an empty segment in the key.
        /// </summary>
        private string getFieldIndex(TaskTypes TaskType)
        {
            switch (TaskType)
            {
                case TaskTypes.Dostawy: return "D";
                case TaskTypes.RobotyBudowlane: return "R";
                case TaskTypes.Uslugi: return "U";
                default:
                    break;
            }
            return string.Empty;
        }

        /// <summary>
        /// Any ProcedureTypes value not listed here yields an empty code, which leaves an empty
        /// segment in the key.
        /// </summary>
        private string getFieldIndex(ProcedureTypes ProcedureType)
        {
            switch (ProcedureType)
            {
                case ProcedureTypes.DialogKonkurencyjny: return "DK";
                case ProcedureTypes.DynamicznySystemZakupow: return "DSZ";
                case ProcedureTypes.LiczytacjaElektroniczna: return "LE";
                case ProcedureTypes.NegocjacjeBezOgloszenia: return "NBO";
                case ProcedureTypes.NegocjacjeZOgloszeniem: return "NZO";
                case ProcedureTypes.Nieograniczony: return "NO";
                case ProcedureTypes.Ograniczony: return "OG";
                case ProcedureTypes.Ponizej30euro: return "P3";
                case ProcedureTypes.Uproszczone: return "UP";
                case ProcedureTypes.WylaczoneSpodUstawy: return "WSU";
                case ProcedureTypes.ZamowienieWolnaReka: return "ZWR";
                case ProcedureTypes.ZapytanieOCene: return "ZOC";
                case ProcedureTypes.PartnerstwoInnowacyjne: return "PI";
                default:
                    break;
            }
            return string.Empty;
        }
    }
}
