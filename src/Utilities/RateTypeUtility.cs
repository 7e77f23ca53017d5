/*
 * Turns package dimensions into the cubic-foot tier used for USPS cubic pricing. Both methods
 * first floor each side to a quarter inch through RoundDownToNearestQuarterInch. The soft pack
 * method then adds length and width and picks a tier from a per-service ladder, while
 * GetUspsCubicFt multiplies all three sides.
 */
using System;

namespace MileTia.ParcelPrepExtensions.Utilities
{
    public static class RateTypeUtility
    {
        public static decimal GetUspsCubicFtForSoftPack(decimal length, decimal width, string serviceType)
        {
            // This default is kept when length plus width is above 36, or when the service type is
            // neither Priority Mail nor Ground Advantage.
            var cubicFt = 1.1m;

            //calculate lengthRoundedDown and widthRoundedDown
            var lengthRoundedDown = RoundDownToNearestQuarterInch(length);
            var widthRoundedDown = RoundDownToNearestQuarterInch(width);            

            // soft pack formula
            var softPackRatesFormula = lengthRoundedDown + widthRoundedDown;

            // Each bound is inclusive. Example: 10.3 and 12.9 floor to 10.25 + 12.75 = 23, which
            // gives 0.2 here and 0.3 under Ground Advantage.
            if (serviceType == ServiceTypeUtility.ServiceTypePriorityMail)
            {
                if (softPackRatesFormula <= 21)
                {
                    cubicFt = 0.1m;
                }
                else if (softPackRatesFormula <= 27)
                {
                    cubicFt = 0.2m;
                }
                else if (softPackRatesFormula <= 31)
                {
                    cubicFt = 0.3m;
                }
                else if (softPackRatesFormula <= 34)
                {
                    cubicFt = 0.4m;
                }
                else if (softPackRatesFormula <= 36)
                {
                    cubicFt = 0.5m;
                }
            }

            if (serviceType == ServiceTypeUtility.ServiceTypeGroundAdvantage)
            {
                if (softPackRatesFormula <= 16)
                {
                    cubicFt = 0.1m;
                }
                else if (softPackRatesFormula <= 21)
                {
                    cubicFt = 0.2m;
                }
                else if (softPackRatesFormula <= 24)
                {
                    cubicFt = 0.3m;
                }
                else if (softPackRatesFormula <= 26)
                {
                    cubicFt = 0.4m;
                }
                else if (softPackRatesFormula <= 28)
                {
                    cubicFt = 0.5m;
                }
                else if (softPackRatesFormula <= 30)
                {
                    cubicFt = 0.6m;
                }
                else if (softPackRatesFormula <= 32)
                {
                    cubicFt = 0.7m;
                }
                else if (softPackRatesFormula <= 34)
                {
                    cubicFt = 0.8m;
                }
                else if (softPackRatesFormula <= 35)
                {
                    cubicFt = 0.9m;
                }
                else if (softPackRatesFormula <= 36)
                {
                    cubicFt = 1.00m;
                }
            }

            return cubicFt;
        }

        /// <summary>
        /// Floors each side to a quarter inch, divides by the divisor, then rounds up to the next
        /// tenth, so any fraction goes to the next tier. Example: 10 x 10 x 10.5 / 1728 = 0.607,
        /// which gives 0.7. A zero divisor throws DivideByZeroException.
        /// </summary>
        public static decimal GetUspsCubicFt(decimal width, decimal height, decimal length, decimal divisor)
        {
            //cubic feet formula
            return Math.Round(RateTypeUtility.RoundDownToNearestQuarterInch(width) *
                RateTypeUtility.RoundDownToNearestQuarterInch(height) *
                RateTypeUtility.RoundDownToNearestQuarterInch(length) / divisor,
                1, 
                MidpointRounding.ToPositiveInfinity);           
        }

        /// <summary>
        /// Multiplies by 4, floors, then divides back. Example: 10.3 becomes 41.2, then 41, then
        /// 10.25. Negative values move further from zero.
        /// </summary>
        private static decimal RoundDownToNearestQuarterInch(decimal decimalToRound)
        {
            return (Math.Floor(decimalToRound * 4)) / 4;
        }
    }
}
