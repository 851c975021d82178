namespace Galrolia.Core.Business
{
    /// <summary>Amounts from one currency into another, at the rates of the list.</summary>
    public partial class Currencies
    {
        /// <summary>
        /// <paramref name="amount"/> in <paramref name="from"/> expressed in <paramref name="to"/>
        /// (both rates are the value of one unit in the company's currency), rounded to cents;
        /// unchanged when either currency is unknown.
        /// </summary>
        public static double Convert(double amount, Currency from, Currency to)
        {
            if (from == null || to == null || from.Id == to.Id || to.Rate == 0m)
            {
                return amount;
            }
            return (double)System.Math.Round((decimal)amount * from.Rate / to.Rate, 2, System.MidpointRounding.AwayFromZero);
        }
    }
}
