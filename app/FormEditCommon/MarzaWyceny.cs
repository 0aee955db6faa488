namespace FormEditCommon
{
    /// <summary>Obliczona na podstawie umowy wyceny marża dla wyceny i rozrachunków z tej wyceny. </summary>
    public class MarzaWyceny
    {
        /// <summary>Obliczona marża </summary>
        private decimal amount;

        /// <summary>
        /// Agreed margin percentage, stored apart from the computed amount.
        /// </summary>
        private decimal margin;

        /// <summary>
        /// Agreed markup percentage, set on its own and not derived from the margin.
        /// </summary>
        private decimal markup;

        /// <summary>Marża </summary>
        public MarzaWyceny()
        {
        }

        /// <summary>Wartość obliczonej marży w walucie waluty wyceny </summary>
        public decimal Kwota
        {
            get { return amount; }
        }

        /// <summary>
        /// Setters are internal so only code in this assembly can change the values; callers
        /// elsewhere see read-only properties.
        /// </summary>
        internal void SetAmount(decimal value)
        {
            amount = value;
        }

        /// <summary>Wartość umownego procenta marży </summary>
        public decimal Marza
        {
            get { return margin; }
        }

        internal void SetMargin(decimal value)
        {
            margin = value;
        }

        /// <summary>Wartość umownego procenta narzutu </summary>
        public decimal Narzut
        {
            get { return markup; }
        }

        internal void SetMarkup(decimal value)
        {
            markup = value;
        }

        /// <summary>Names FBaseEdit.WyznaczMarze fills: the amount, the margin and the markup.</summary>
        public decimal HanWartosc { get => amount; set => amount = value; }

        public decimal ProcentHan { get => margin; set => margin = value; }

        public decimal ProcentHzo { get => markup; set => markup = value; }
    }
}
