/*
 * Builds the values printed on a scan form from a header and a body. GetScanFormMailTypeVolumes
 * turns the body's volume-by-mail-type pairs into exactly six type and volume slots.
 * GenerateScanFormValues copies the header fields, fills the six slots, totals the volumes and
 * formats the electronic file number.
 */
using System.Collections.Generic;
using System.Linq;
using MileTia.Common.Utilities;
using MileTia.ParcelPrepExtensions.Models.ScanForm;

namespace MileTia.ParcelPrepExtensions.Utilities
{
    public static class ScanFormUtility
    {
        /// <summary>
        /// Indexes slots 0 to 5 directly, which relies on GetScanFormMailTypeVolumes returning six
        /// entries.
        /// </summary>
        public static ScanFormValues GenerateScanFormValues(ScanFormHeader scanFormHeader, ScanFormBody scanFormBody)
        {
            var scanFormMailTypeVolumeList = GetScanFormMailTypeVolumes(scanFormHeader, scanFormBody);

            // TotalVolume skips the empty padding slots and includes the folded Other slot, so it
            // equals the sum over all mail types. A non-empty volume that is not an integer makes
            // Convert.ToInt32 throw FormatException.
            return new ScanFormValues
            {
                ShipmentDate = scanFormHeader.ShipmentDate,
                ShippedFromName = scanFormHeader.ShippedFromName,                
                ShippedFromAddress = scanFormHeader.ShippedFromAddress,
                ShippedFromCity = scanFormHeader.ShippedFromCity,
                ShippedFromState = scanFormHeader.ShippedFromState,
                ShippedFromFullZip = scanFormHeader.ShippedFromFullZip,

                TypeOfMail1 = scanFormMailTypeVolumeList[0].Type,
                TypeOfMail2 = scanFormMailTypeVolumeList[1].Type,
                TypeOfMail3 = scanFormMailTypeVolumeList[2].Type,
                TypeOfMail4 = scanFormMailTypeVolumeList[3].Type,
                TypeOfMail5 = scanFormMailTypeVolumeList[4].Type,
                TypeOfMail6 = scanFormMailTypeVolumeList[5].Type,

                Volume1 = scanFormMailTypeVolumeList[0].Volume,
                Volume2 = scanFormMailTypeVolumeList[1].Volume,
                Volume3 = scanFormMailTypeVolumeList[2].Volume,
                Volume4 = scanFormMailTypeVolumeList[3].Volume,
                Volume5 = scanFormMailTypeVolumeList[4].Volume,
                Volume6 = scanFormMailTypeVolumeList[5].Volume,

                TotalVolume = scanFormMailTypeVolumeList.Sum(s => s.Volume.HasNoValue() ? 0 : System.Convert.ToInt32(s.Volume)).ToString(),

                ElectronicFileNumber = scanFormBody.ElectronicFileNumber,
                FormatedElectronicFileNumber = GetFormattedElectronicFileNumber(scanFormBody.ElectronicFileNumber),
            };
        }

        /// <summary>
        /// Always returns six entries. Fewer mail types are padded with empty entries. With more
        /// than six, the first five are kept and the rest are folded into one Other entry.
        /// </summary>
        public static List<ScanFormMailTypeVolume> GetScanFormMailTypeVolumes(ScanFormHeader scanFormHeader, ScanFormBody scanFormBody)
        {
            var scanFormMailTypeVolumeList = new List<ScanFormMailTypeVolume>();
            // Entries keep the body's enumeration order, and that order decides which five types
            // keep their own slot when there are more than six.
            foreach (var mailTypeVolume in scanFormBody.MailVolumeByType)
            {
                scanFormMailTypeVolumeList.Add(new ScanFormMailTypeVolume
                {
                    Type = mailTypeVolume.Key,
                    Volume = mailTypeVolume.Value.ToString(),
                });
            }

            //extend list to 6 with empty ScanFormMailTypeVolumes
            var count = scanFormMailTypeVolumeList.Count;
            if (count < 6)
            {
                // Enumerable.Repeat adds the same instance to every padding slot, so a change made
                // to one padding entry shows in all of them.
                scanFormMailTypeVolumeList.AddRange(Enumerable.Repeat(new ScanFormMailTypeVolume
                {
                    Type = string.Empty,
                    Volume = string.Empty
                },
                6 - count));
            }
            else if (count > 6)
            {
                // Exactly six types fill the six slots as they are. Example: eight types give
                // Other = the sum of entries 6 to 8.
                var remainingList = scanFormMailTypeVolumeList.GetRange(5, scanFormMailTypeVolumeList.Count - 5);

                var otherTotal = 0;
                foreach (var item in remainingList)
                {
                    // Here a volume that fails to parse counts as 0 instead of throwing.
                    int.TryParse(item.Volume, out var itemVolume);
                    otherTotal += itemVolume;
                }

                scanFormMailTypeVolumeList = scanFormMailTypeVolumeList.GetRange(0, 5);
                scanFormMailTypeVolumeList.Add(new ScanFormMailTypeVolume
                {
                    Type = "Other",
                    Volume = otherTotal.ToString()
                });
            }

            return scanFormMailTypeVolumeList;
        }

        /// <summary>
        /// Splits the number into space-separated groups of 4, 4, 4, 4, 4 and 2 characters.
        /// Characters past the 22nd are dropped, and a shorter string throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static string GetFormattedElectronicFileNumber(string electronicFileNumber)
        {
            return $"{electronicFileNumber[..4]} {electronicFileNumber.Substring(4, 4)} {electronicFileNumber.Substring(8, 4)} {electronicFileNumber.Substring(12, 4)} {electronicFileNumber.Substring(16, 4)} {electronicFileNumber.Substring(20, 2)}";
        }
    }
}
