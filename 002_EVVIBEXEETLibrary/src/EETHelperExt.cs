/*
 * Returns the inherited EETHelper message state to empty, so that one helper instance can be
 * reused for another sale.
 */
using System;
using EETLibrary;

namespace EVVIBEX.EETLibrary
{
    internal class EETHelperExt : EETHelper
    {
        /// <summary>
        /// Sets every header and data field it touches to null, zero or DateTime.MinValue, and sets
        /// each ...Specified flag to false. parseTrzba sets a flag only for values it finds
        /// nonzero, so without this reset an optional amount from the previous sale would stay
        /// marked present and be sent again.
        /// </summary>
        public void ResetExt()
        {
            Hlavicka.dat_odesl = DateTime.MinValue; 
            Hlavicka.overeni = false;
            Hlavicka.overeniSpecified = false;
            Hlavicka.prvni_zaslani = false;
            // A null uuid lets parseTrzba tell an empty header apart, so it either takes the
            // supplied uuid or generates a new one.
            Hlavicka.uuid_zpravy = null;
            Data.celk_trzba = 0;
            Data.cerp_zuct = 0;
            Data.cerp_zuctSpecified = false;
            Data.cest_sluz = 0;
            Data.cest_sluzSpecified = false;
            Data.dan1 = 0;
            Data.dan1Specified = false;
            Data.dan2 = 0;
            Data.dan2Specified = false;
            Data.dan3 = 0;
            Data.dan3Specified = false;
            Data.dat_trzby = DateTime.MinValue;
            Data.dic_popl = null;
            Data.dic_poverujiciho = null;
            Data.id_pokl = null;
            Data.id_provoz = 0;
            Data.porad_cis = null;
            Data.pouzit_zboz1 = 0;
            Data.pouzit_zboz1Specified = false;
            Data.pouzit_zboz2 = 0;
            Data.pouzit_zboz2Specified = false;
            Data.pouzit_zboz3 = 0;
            Data.pouzit_zboz3Specified = false;
            // 0 matches the default parseTrzba uses when rezim is missing or is not an integer.
            Data.rezim = 0;  
            Data.urceno_cerp_zuct = 0;
            Data.urceno_cerp_zuctSpecified = false;
            Data.zakl_dan1 = 0;
            Data.zakl_dan1Specified = false;
            Data.zakl_dan2 = 0;
            Data.zakl_dan2Specified = false;
            Data.zakl_dan3 = 0;
            Data.zakl_dan3Specified = false;
            Data.zakl_nepodl_dph = 0;
            Data.zakl_nepodl_dphSpecified = false;
        }
    }
}
