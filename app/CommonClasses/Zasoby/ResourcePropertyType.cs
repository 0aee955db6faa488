using System.ComponentModel.DataAnnotations;

namespace CommonClasses.Zasoby
{
    /// <summary>
    /// The Display names come from ResourcePropertyTypeDescription constants. The numbers are
    /// explicit and should stay fixed.
    /// </summary>
    public enum ResourcePropertyType
    {
        /// <summary>
        /// Tekst
        /// </summary>
        [Display(Name = ResourcePropertyTypeDescription.Text)]
        Text = 0,

        /// <summary>
        /// Liczba całkowita
        /// </summary>
        [Display(Name = ResourcePropertyTypeDescription.Integer)]
        Integer = 1,

        /// <summary>
        /// Liczba (0.00)
        /// </summary>
        [Display(Name = ResourcePropertyTypeDescription.Decimal2Scale)]
        Decimal2Scale = 2,

        /// <summary>
        /// Liczba (0.0000)
        /// </summary>
        [Display(Name = ResourcePropertyTypeDescription.Decimal4Scale)]
        Decimal4Scale = 3,

        /// <summary>
        /// Data
        /// </summary>
        [Display(Name = ResourcePropertyTypeDescription.Date)]
        Date = 4,

        /// <summary>
        /// Wartość logiczna
        /// </summary>
        [Display(Name = ResourcePropertyTypeDescription.Boolean)]
        Boolean = 5
    }
}
