/*
 * Maps a service type string, a weight and two flags to the USPS service type code that
 * ExtraServiceCodeUtility uses to find its fixed extra service codes. An empty string means there
 * is no code.
 */
namespace MileTia.ParcelPrepExtensions.Utilities
{
    public static class ServiceTypeCodeUtility
    {
        public static string GenerateUspsServiceTypeCode(string serviceTypeConstant, decimal weightInOunces, bool isHazmat, bool signatureRequired)
        {
            string serviceTypeCode = string.Empty;

            if (serviceTypeConstant == ServiceTypeUtility.ServiceTypeGroundAdvantage)
            {
                // Sixteen ounces is the cut-off: 15.9 ounces gives 001, or 184 when isHazmat is
                // set, while exactly 16 gives 346 or 362.
                if (weightInOunces < 16)
                {
                    if (isHazmat)
                    {
                        serviceTypeCode = "184";
                    }
                    else
                    {
                        serviceTypeCode = "001";
                    }
                }
                else if (weightInOunces >= 16)
                {
                    if (isHazmat)
                    {
                        serviceTypeCode = "362";
                    }
                    else
                    {
                        serviceTypeCode = "346";
                    }
                }
            }
            else if (serviceTypeConstant == ServiceTypeUtility.ServiceTypePriorityMailExpress)
            {
                // The signature flag matters only here. It selects 724, which carries a fixed fee
                // in ExtraServiceCodeUtility, instead of 701.
                serviceTypeCode = signatureRequired ? "724" : "701";
            }
            else
            {
                // The weight and both flags are ignored for these types. Both bound printed matter
                // types share 419, and any other type, including null, gives an empty string.
                serviceTypeCode = serviceTypeConstant switch
                {
                    ServiceTypeUtility.ServiceTypeParcelSelect => "612",
                    ServiceTypeUtility.ServiceTypePriorityMail => "055",
                    ServiceTypeUtility.ServiceTypeNonpresortedBoundPrintedMatter => "419",
                    ServiceTypeUtility.ServiceTypePresortedBoundPrintedMatter => "419",
                    _ => string.Empty,
                };
            }

            return serviceTypeCode;
        }
    }
}
