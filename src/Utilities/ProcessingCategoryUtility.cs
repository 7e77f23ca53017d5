using System.Collections.Generic;

namespace MileTia.ParcelPrepExtensions.Utilities
{
    public static class ProcessingCategoryUtility
    {
        /// <summary>
        /// Returns 1, 2, 3 or 5 for USPS and -1 for any other carrier. The carrier check runs last,
        /// so a category is worked out even when it is not returned.
        /// </summary>
        public static int GetProcessingCategory(string packageContainerType, string carrier)
        {
            var flats = new List<string>();
                flats.Add("FLAT_RATE_ENV");
                flats.Add("LEGAL_FLAT_RATE_ENV");
                flats.Add("PADDED_FLAT_RATE_ENV");

            int processingCategory;
            var nonmachinable = new List<string> { "SM_FLAT_RATE_BOX", "MD_TOPLOAD_FLAT_RATE_BOX", "MD_SIDELOAD_FLAT_RATE_BOX", "MD_FLAT_RATE_BOX", "LG_FLAT_RATE_BOX" };

            // Flat-rate envelopes count as flats (2) here, unlike in GetProcessingCategoryForRest.
            if (flats.Contains(packageContainerType))
            {
                processingCategory = 2;
            }
            else if (nonmachinable.Contains(packageContainerType))
            {
                processingCategory = 5; //NONMACHINABLE
            }
            else //not a flat rate object
            {
                //processing category values:
                //1: LETTERS
                //2: FLATS "Rectangular pieces of mail that are larger than the dimensional standards for letters."
                //3: MACHINABLE "Letter- and flat-sized pieces that can be processed using automated equipment."
                //5: NONMACHINABLE
                switch (packageContainerType)
                {                    
                    case "LETTER":
                        {
                            processingCategory = 1;
                            break;
                        }
                    case "FLAT":
                        {
                            processingCategory = 2;
                            break;
                        }
                    // Anything not listed, including null and PACKAGE, is treated as machinable.
                    default:
                        {                            
                            processingCategory = 3;
                            break;
                        }
                }               
            }

            // The carrier comparison is exact and case-sensitive, and a null carrier also returns
            // -1.
            if (carrier != "USPS")
                return -1;
            
            return processingCategory;            
        }

        /// <summary>
        /// Same as GetProcessingCategory, except that flat-rate envelopes map to 5 instead of 2.
        /// </summary>
        public static int GetProcessingCategoryForRest(string packageContainerType, string carrier)
        {
            var flats = new List<string>();
                flats.Add("FLAT_RATE_ENV");
                flats.Add("LEGAL_FLAT_RATE_ENV");
                flats.Add("PADDED_FLAT_RATE_ENV");

            int processingCategory;
            var nonmachinable = new List<string> { "SM_FLAT_RATE_BOX", "MD_TOPLOAD_FLAT_RATE_BOX", "MD_SIDELOAD_FLAT_RATE_BOX", "MD_FLAT_RATE_BOX", "LG_FLAT_RATE_BOX" };

            if (flats.Contains(packageContainerType))
            {
                processingCategory = 5; //NONMACHINABLE
            }
            else if (nonmachinable.Contains(packageContainerType))
            {
                processingCategory = 5; //NONMACHINABLE
            }
            else //not a flat rate object
            {
                //processing category values:
                //1: LETTERS
                //2: FLATS "Rectangular pieces of mail that are larger than the dimensional standards for letters."
                //3: MACHINABLE "Letter- and flat-sized pieces that can be processed using automated equipment."
                //5: NONMACHINABLE
                switch (packageContainerType)
                {
                    case "LETTER":
                        {
                            processingCategory = 1;
                            break;
                        }
                    case "FLAT":
                        {
                            processingCategory = 2;
                            break;
                        }
                    default:
                        {
                            processingCategory = 3;
                            break;
                        }
                }
            }

            if (carrier != "USPS")
                return -1;

            return processingCategory;
        }
    }
}
