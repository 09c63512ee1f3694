/*
 * Holds one byte value per module and derives an unsigned seed code from a set of module flags.
 * GetSeedCode starts from a fixed ten-digit number. For each enabled flag it rewrites digits in
 * the number's decimal text and parses the text back.
 */
using System;

namespace AppServer.Dongle {
    public class DongleModel {
        public byte Accounting { get; set; } = 10;
        public byte RealEstate { get; set; } = 20;
        public byte HR { get; set; } = 30;
        public byte FixedAsset { get; set; } = 40;
        public byte Construction { get; set; } = 50;
        public byte RentCar { get; set; } = 60;

        /// <summary>
        /// The bool parameters shadow the same-named properties, so the byte property values play
        /// no part in the result.
        /// </summary>
        public uint GetSeedCode(bool Accounting, bool RealEstate, bool HR, bool FixedAsset, bool Construction,
                                bool RentCar)
        {
            uint seedCode = 1234567891;
            if (Accounting)
            {
                seedCode = Convert.ToUInt32(seedCode.ToString().Replace("1", "1"));
            }
            if (RealEstate)
            {
                // Each enabled flag turns every occurrence of one digit into 0. For example, with
                // only RealEstate set, 1234567891 becomes 1034567891. The leading 1 is never
                // replaced, so the text stays ten digits and parses within uint range.
                seedCode = Convert.ToUInt32(seedCode.ToString().Replace("2", "0"));
            }
            if (HR)
            {
                seedCode = Convert.ToUInt32(seedCode.ToString().Replace("3", "0"));
            }
            if (FixedAsset)
            {
                seedCode = Convert.ToUInt32(seedCode.ToString().Replace("4", "0"));
            }
            if (Construction)
            {
                seedCode = Convert.ToUInt32(seedCode.ToString().Replace("5", "0"));
            }
            if (RentCar)
            {
                seedCode = Convert.ToUInt32(seedCode.ToString().Replace("6", "0"));
            }
           
            return seedCode;
        }
    }   
}
