/*
 * Works out the USPS extra service codes and their fees for a label from the service type,
 * container type, weight and dimensions. Both public methods first map the service type to a
 * service type code through ServiceTypeCodeUtility and look up the fixed codes for that service
 * type code. They then sort the package's length and volume into at most one non-standard
 * dimension code and price it from a per-service fee table. GetExtraServiceCodes returns the code
 * list, while GetExtraServiceCodeFees returns only the summed fee, so a change to the tables or
 * rules must keep the two in step. The tables are only read here.
 */
using System.Collections.Generic;
using System.Linq;
using MileTia.Common.Utilities;
using MileTia.ParcelPrepExtensions.Models.JsonDtos;

namespace MileTia.ParcelPrepExtensions.Utilities
{
    public static class ExtraServiceCodeUtility
    {
        /// <summary>
        /// Priority Mail and Priority Mail Express fees, keyed by the non-standard dimension code
        /// from CalculateNonStandardDimensionExtraServiceCodes. The keys match those of the two
        /// tables below.
        /// </summary>
        private static readonly Dictionary<string, decimal> ExtraServiceCodePriorityFeeLookup = new() 
        { 
            { "881", 4m },
            { "882", 18m },
            { "883", 30m },
            { "884", 34m },
            { "885", 48m },
        }; 
        /// <summary>
        /// Ground Advantage fees for the same five codes. Code 881 has the same fee as in the
        /// Priority table, and the other four are lower.
        /// </summary>
        private static readonly Dictionary<string, decimal> ExtraServiceCodeGroundAdvantageFeeLookup = new()
        {
            { "881", 4m },
            { "882", 8.40m },
            { "883", 18.00m },
            { "884", 22m },
            { "885", 26.4m },
        };
        private static readonly Dictionary<string, string> ExtraServiceCodeDescriptionLookup = new()
        {
            { "881", "Non-Standard Dimension Length > 22\"" },
            { "882", "Non-Standard Dimension Length > 30\"" },
            { "883", "Non-Standard Cubic Dimension > 2 cubic feet" },
            { "884", "Non-Standard Dimension Length > 22\" and Cubic Dim > 2 cu ft" },
            { "885", "Non-Standard Dimension Length > 30\" and Cubic Dim > 2 cu ft" },
        };
        /// <summary>
        /// Fixed codes added for each service type code returned by GenerateUspsServiceTypeCode.
        /// Only 724 has a non-zero fee, so it is the only entry that changes the result of
        /// GetExtraServiceCodeFees.
        /// </summary>
        private static Dictionary<string, List<ExtraServiceCodeJson>> ServiceTypeCodeExtraServiceCodesLookup = new()
        {
            { "001", new List<ExtraServiceCodeJson> { new ExtraServiceCodeJson { Code = "920", Fee = 0m } } },
            { "055", new List<ExtraServiceCodeJson> { new ExtraServiceCodeJson { Code = "920", Fee = 0m } } },
            { "184", new List<ExtraServiceCodeJson> 
                {
                    new ExtraServiceCodeJson { Code = "920", Fee = 0m } ,
                    new ExtraServiceCodeJson { Code = "857", Fee = 0m }
                } 
            },
            { "346", new List<ExtraServiceCodeJson> { new ExtraServiceCodeJson { Code = "920", Fee = 0m } } },
            { "362", new List<ExtraServiceCodeJson>
                {
                    new ExtraServiceCodeJson { Code = "920", Fee = 0m },
                    new ExtraServiceCodeJson { Code = "857", Fee = 0m }
                }
            },
            { "419", new List<ExtraServiceCodeJson> { new ExtraServiceCodeJson { Code = "920", Fee = 0m } } },
            { "612", new List<ExtraServiceCodeJson> { new ExtraServiceCodeJson { Code = "920", Fee = 0m } } },
            { "701", new List<ExtraServiceCodeJson> { new ExtraServiceCodeJson { Code = "986", Fee = 0m } } },
            { "724", new List<ExtraServiceCodeJson> 
                { 
                    new ExtraServiceCodeJson { Code = "922", Fee = 9.35m },
                    new ExtraServiceCodeJson { Code = "986", Fee = 0m },
                } 
            },
            { "748", new List<ExtraServiceCodeJson> { new ExtraServiceCodeJson { Code = "920", Fee = 0m } } }
        };

        /// <summary>
        /// Returns the stored list itself, not a copy, or a new empty list for a null or unknown
        /// code. Callers must not add to the result, and the public overload copies its entries
        /// with AddRange for this reason.
        /// </summary>
        private static List<ExtraServiceCodeJson> GetExtraServiceCodes(string serviceTypeCode)
        {
            ServiceTypeCodeExtraServiceCodesLookup.TryGetValue(serviceTypeCode ?? string.Empty, out var result);

            return result ?? new List<ExtraServiceCodeJson>();
        }

        public static List<ExtraServiceCodeJson> GetExtraServiceCodes(string serviceType, string packageContainerType, decimal weightInOunces, decimal length, decimal width, decimal height, bool isOrmd, bool signatureRequired)
        {
            var extraServiceCodeList = new List<ExtraServiceCodeJson>();

            var serviceTypeCode = ServiceTypeCodeUtility.GenerateUspsServiceTypeCode(serviceType, weightInOunces, isOrmd, signatureRequired);

            extraServiceCodeList.AddRange(GetExtraServiceCodes(serviceTypeCode));

            var nonStandardExtraServiceCode = CalculateNonStandardDimensionExtraServiceCodes(serviceType, packageContainerType, length, width, height);

            // Fees are always zero for HazMat ORMD (184, 362) and UPS GA (346)
            if (isOrmd)
            {
                extraServiceCodeList.Add(new ExtraServiceCodeJson { Code = "ESC", Fee = 0m } );
            }
            
            // Priority and Priority Express get the Priority fee, and Ground Advantage gets its
            // own fee. The code is empty for other service types and for containers other than
            // PACKAGE, so nothing is added in those cases. Example: Priority Mail Express with a
            // signature and a 24 x 10 x 10 package gives 922 and 986 from 724, plus 881 at 4.
            if (nonStandardExtraServiceCode.HasValue()                             
                 && ((serviceType == ServiceTypeUtility.ServiceTypePriorityMail 
                     || serviceType == ServiceTypeUtility.ServiceTypePriorityMailExpress)
                     && packageContainerType == PackageContainerTypeUtility.PackageContainerTypePackage)) 
            {     
                extraServiceCodeList.Add(new ExtraServiceCodeJson 
                { 
                    Code = nonStandardExtraServiceCode, 
                    Fee = GetExtraServiceCodePriorityFee(nonStandardExtraServiceCode)
                });
            }
            else if (nonStandardExtraServiceCode.HasValue()
                && serviceType == ServiceTypeUtility.ServiceTypeGroundAdvantage)
            {
                extraServiceCodeList.Add(new ExtraServiceCodeJson
                {
                    Code = nonStandardExtraServiceCode,
                    Fee = GetExtraServiceCodeGroundAdvantageFee(nonStandardExtraServiceCode)
                });
            }

            return extraServiceCodeList;
        }

        /// <summary>
        /// Sums the fees for the same codes that GetExtraServiceCodes would return: the dimension
        /// fee from the matching service table (0 for other service types or when no code applies),
        /// plus the fixed fees of the service type code. Example: Priority Mail Express with a
        /// signature and a 24 x 10 x 10 package gives 4 + 9.35 = 13.35.
        /// </summary>
        public static decimal GetExtraServiceCodeFees(string serviceType, string packageContainerType, decimal weightInOunces, decimal length, decimal width, decimal height, bool isOrmd, bool signatureRequired)
        {
            var nonStandardExtraServiceCode = CalculateNonStandardDimensionExtraServiceCodes(serviceType, packageContainerType, length, width, height);

            var nonStandardExtraServiceCodePricingFee = serviceType switch
            {
                ServiceTypeUtility.ServiceTypeGroundAdvantage => GetExtraServiceCodeGroundAdvantageFee(nonStandardExtraServiceCode),
                ServiceTypeUtility.ServiceTypePriorityMail or ServiceTypeUtility.ServiceTypePriorityMailExpress => GetExtraServiceCodePriorityFee(nonStandardExtraServiceCode),
                _ => 0.0m,
            };

            var serviceTypeCode = ServiceTypeCodeUtility.GenerateUspsServiceTypeCode(serviceType, weightInOunces, isOrmd, signatureRequired);

            var serviceTypeCodeFees = GetExtraServiceCodes(serviceTypeCode).Sum(esc => esc.Fee);

            return nonStandardExtraServiceCodePricingFee + serviceTypeCodeFees;
        }

        /// <summary>
        /// Returns one of five codes for a PACKAGE under Priority, Priority Express or Ground
        /// Advantage, and an empty string otherwise. Length falls into one of two bands, over 22 up
        /// to 30 inches or over 30. A volume over 3456 cubic inches (2 x 1728, two cubic feet) sets
        /// the cubic flag. Width and height count only through the volume.
        /// </summary>
        private static string CalculateNonStandardDimensionExtraServiceCodes(string serviceType, string packageContainerType, decimal length, decimal width, decimal height)
        {
            string nonStandardExtraServiceCode = string.Empty;

            if ((serviceType == ServiceTypeUtility.ServiceTypePriorityMail
                    || serviceType == ServiceTypeUtility.ServiceTypeGroundAdvantage
                    || serviceType == ServiceTypeUtility.ServiceTypePriorityMailExpress)
                    && packageContainerType == PackageContainerTypeUtility.PackageContainerTypePackage)
            {
                // The test is strictly greater than, so a 24 x 12 x 12 package at exactly 3456 is
                // not cubic and stays at 881.
                bool isNonStandardCubic = (length * width * height) > 3456;
                var isNonStandardLength = length > 22.0m && length <= 30.0m;
                var isNonStandardLengthTwo = length > 30.0m;

                if (isNonStandardLength && !isNonStandardCubic)
                {
                    nonStandardExtraServiceCode = "881";
                }
                else if (isNonStandardLengthTwo && !isNonStandardCubic)
                {
                    nonStandardExtraServiceCode = "882";
                }
                else if (isNonStandardCubic && !isNonStandardLength && !isNonStandardLengthTwo)
                {
                    nonStandardExtraServiceCode = "883";
                }
                else if (isNonStandardCubic && isNonStandardLength)
                {
                    nonStandardExtraServiceCode = "884";
                }
                else if (isNonStandardCubic && isNonStandardLengthTwo)
                {
                    nonStandardExtraServiceCode = "885";
                }
            }

            return nonStandardExtraServiceCode;
        }

        private static decimal GetExtraServiceCodePriorityFee(string extraServiceCode)
        {
            // TryGetValue leaves 0 for an empty or unknown code, so a package with no non-standard
            // code adds no fee.
            ExtraServiceCodePriorityFeeLookup.TryGetValue(extraServiceCode ?? string.Empty, out var result);

            return result;
        }

        private static decimal GetExtraServiceCodeGroundAdvantageFee(string extraServiceCode)
        {
            ExtraServiceCodeGroundAdvantageFeeLookup.TryGetValue(extraServiceCode ?? string.Empty, out var result);

            return result;
        }

        private static string GetExtraServiceCodeDescription(string extraServiceCode)
        {
            // Returns null for an empty or unknown code.
            ExtraServiceCodeDescriptionLookup.TryGetValue(extraServiceCode ?? string.Empty, out var result);

            return result;
        }
    }
}
