/*
 * Carries the input of the plan export: the year, the name and case number for the header, the
 * plan type that picks the title, and a list of items. Each item fills one table row, and its
 * planned value and start date are optional.
 */
using System;
using System.Collections.Generic;

namespace EZPOffice
{
    public class PlanZamierzenDTO
    {
        public Int32 Rok { get; set; }
        public string NazwaZamawiajacego { get; set; }
        public List<PlanZamierzenItemDTO> Items { get; set; }
        public PlanZamierzenTypes PlanZamierzenType { get; set; }
        public string NumerSprawy { get; set; }
    }

    public class PlanZamierzenItemDTO
    {
        public string NazwaZadania { get; set; }
        public string TypZamowienia { get; set; }
        public string TrybPostepowania { get; set; }
        public decimal? PlanowanaWartoscZadania { get; set; }
        public DateTime? PlanowanaDataRozpoczeciaProcedury { get; set; }
    }
}
