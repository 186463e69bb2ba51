/*
 * Lists three plan kinds, each with a fixed integer value.
 */
namespace EZPOffice
{
    public enum PlanZamierzenTypes
    {
        /// <summary>
        /// Zero is also the default value of an unset field of this enum.
        /// </summary>
        PlanZamierzen = 0,
        PlanZamowien = 1,
        PlanPostepowan = 2
    }
}
