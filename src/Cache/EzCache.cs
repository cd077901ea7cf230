/*
 * Holds the data shapes for cached rows. Nearly all members are auto-properties; the only logic is
 * in a few computed members. EzCacheItemBoard derives per-board flags from BaseBoard and the
 * Add_*_0 values. EzCacheDvp and the two daily record types format themselves in ToString. DrpKey
 * gives an ItemId/SubitemId pair value equality, with a hash cached on first use. EzCacheParams
 * names the tables and holds a date format and a day count, and EzCacheUpd carries an ItemId, a
 * table name and lists of DailyVacancyPrice or DailyRatePrice rows.
 */
using RalteRia.Data.Response;
using RalteRia.Data.Types;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace RalteRia.Data.Cache
{
    public class EzCacheItemBoard
    {
        public short ItemId { get; set; }
        public int? AgentChannels { get; set; }
        public byte? BaseBoard { get; set; }
        public int? WeekEndDays { get; set; }
        public short? Add_RO_0 { get; set; }
        public short? Add_BB_0 { get; set; }
        public short? Add_HB_0 { get; set; }
        public short? Add_FB_0 { get; set; }
        public short? Add_RO_WE_0 { get; set; }
        public short? Add_BB_WE_0 { get; set; }
        public short? Add_HB_WE_0 { get; set; }
        public short? Add_FB_WE_0 { get; set; }

        public byte? RestrictionPlan_RO { get; set; }

        public byte? RestrictionPlan_BB { get; set; }

        public byte? RestrictionPlan_HB { get; set; }

        public byte? RestrictionPlan_FB { get; set; }

        public short? Add_RO_1 { get; set; }
        public short? Add_BB_1 { get; set; }
        public short? Add_HB_1 { get; set; }
        public short? Add_FB_1 { get; set; }
        public short? Add_RO_WE_1 { get; set; }
        public short? Add_BB_WE_1 { get; set; }
        public short? Add_HB_WE_1 { get; set; }
        public short? Add_FB_WE_1 { get; set; }

        public byte DistrictId { get; set; }

        /// <summary>
        /// True when BaseBoard equals RO (1) or Add_RO_0 is not 0. With lifted comparisons a null
        /// Add_RO_0 counts as "not 0", so BaseBoard=2 with Add_RO_0=null gives false || true =
        /// true, while Add_RO_0=0 with BaseBoard=2 gives false.
        /// </summary>
        public bool bRO => this.BaseBoard == (int)eBoardBase_t.RO || this.Add_RO_0 != 0;

        /// <summary>
        /// Same rule for BB (2): BaseBoard==2, or Add_BB_0 non-zero or null.
        /// </summary>
        public bool bBB => this.BaseBoard == (int)eBoardBase_t.BB || this.Add_BB_0 != 0;

        /// <summary>
        /// Same rule for HB (3): BaseBoard==3, or Add_HB_0 non-zero or null.
        /// </summary>
        public bool bHB => this.BaseBoard == (int)eBoardBase_t.HB || this.Add_HB_0 != 0;

        /// <summary>
        /// Same rule for FB (4): BaseBoard==4, or Add_FB_0 non-zero or null.
        /// </summary>
        public bool bFB => this.BaseBoard == (int)eBoardBase_t.FB || this.Add_FB_0 != 0;
    }

    public class EzCacheRoomType
    {
        public short ItemId { get; set; }
        public short ItemBranchId { get; set; }
        public int SubItemId { get; set; }
        public short Qty { get; set; }
        public bool? MngByBed { get; set; }
        public byte? MaxPersons { get; set; }
        public bool? Dorm { get; set; }
        public byte? MaxAdults { get; set; }
        public byte? MaxChilds { get; set; }
        public byte? MaxInfants { get; set; }
        public byte? Sort { get; set; }
        public string sText_0 { get; set; }


    }

    public class EzCacheDvp
    {
        /// <summary>
        /// Every instance made through this constructor starts with Exist set to true, including
        /// those a serializer builds before it assigns properties; only an explicit assignment
        /// turns it off.
        /// </summary>
        public EzCacheDvp()
        {
            Exist = true;
        }

        public short ItemId { get; set; }
        public int SubItemId { get; set; }
        public byte? Vacancy { get; set; }
        public decimal? Price { get; set; }
        public decimal? Price_1 { get; set; }
        public int? PriceList_iLineId_0 { get; set; }
        public decimal? SinglePrice_0 { get; set; }
        public decimal? SinglePrice_1 { get; set; }
        public decimal? AgentManualPrice_0 { get; set; }
        public decimal? ManualPrice_0 { get; set; }
        public decimal? ManualPrice_1 { get; set; }
        public int? PriceList_iLineId_1 { get; set; }
        public decimal? DifferentialPricePercent { get; set; }
        public byte? CloseFlag { get; set; }
        public DateTime Date { get; set; }
        public bool Closed { get; set; }
        public bool Closed_2 { get; set; }
        public byte? CloseFlag_2 { get; set; }
        public bool Closed_3 { get; set; }
        public byte? CloseFlag_3 { get; set; }
        public byte? MinStay { get; set; }
        public byte? MinStay_HolesFill { get; set; }
        public byte? ManualMinStay { get; set; }
        public byte? MinStay_2 { get; set; }
        public byte? MinStay_3 { get; set; }
        public bool Exist { get; set; }

        /// <summary>
        /// Shows only the key fields, the date and the three close flags. ToShortDateString follows
        /// the current culture, so the same record can print differently on different machines.
        /// </summary>
        public override string ToString()
        {
            return $"DailyVacancyPrice: ItemId={ItemId}, SubItemId={SubItemId}, Date={Date.ToShortDateString()}, " +
            $"CloseFlag={CloseFlag}, CloseFlag_2={CloseFlag_2}, CloseFlag_3={CloseFlag_3}";
        }

    }

    public class EzCacheItemPrice
    {
        public int LineId { get; set; }
        public int SubItemId { get; set; }
        public byte? AdultsIncInPrice { get; set; }
        public decimal? AddAdult { get; set; }
        public decimal? FirstChild { get; set; }
        public decimal? Infant { get; set; }


    }

    /// <summary>
    /// Groups one row of each of four cache shapes; any of them may be null, since nothing here
    /// sets them.
    /// </summary>
    public class EzCacheLookup
    {
        public EzCacheDvp Dvp { get; set; }
        public EzCacheItemBoard Itb { get; set; }
        public EzCacheItemPrice Itp { get; set; }
        public EzCacheRoomType Rmt { get; set; }
    }

    public class EzCacheItemSalePrice
    {
        public short ItemId { get; set; }
        public int SubItemId { get; set; }
        public DateTime dtStart { get; set; }
        public DateTime dtEnd { get; set; }
        public string sDesc { get; set; }
        public byte? iX { get; set; }
        public byte? iYType { get; set; }
        public decimal? cY { get; set; }
        public bool bMidweekOnly { get; set; }
        public bool bActive { get; set; }

    }

    public class EzCacheHolidays
    {
        public short ItemId { get; set; }
        public DateTime Start { get; set; }
        public DateTime? End { get; set; }
        public bool? Holiday { get; set; }

    }

    public class EzCachePackage
    {
        public short iItemId { get; set; }
        public int iPackageId { get; set; }
        public int iValidBoardBases { get; set; }
        public string sPackageDesc { get; set; }
        public bool? Virtual { get; set; }
        public decimal? LinePrice { get; set; }
        public decimal? ExtraPrice { get; set; }
        public decimal? WeekendDiff { get; set; }
        public byte DebitType { get; set; }
        public short ExtraId { get; set; }


    }

    public class EzCachePackageHeader
    {
        public short iItemId { get; set; }
        public bool? Virtual { get; set; }
        public int iPackageId { get; set; }

    }

    public class EzCachePackageLine
    {
        public short iItemId { get; set; }
        public int iDebitType { get; set; }
        public decimal cPrice { get; set; }
        public decimal cWeekendPrice { get; set; }
        public int PackageId { get; set; }
        public short ExtraId { get; set; }
        public string Desc { get; set; }

    }

    public class EzCachePackageExtraPrice
    {
        public short ItemId { get; set; }
        public decimal? Price { get; set; }
        public decimal? WeekendDiff { get; set; }
        public byte DebitType { get; set; }
        public string Desc { get; set; }
        public short ExtraId { get; set; }

    }

    public class EzCacheBoardPackage
    {
        public short ItemId { get; set; }
        public int ValidBoardBases { get; set; }
        public int PackageId { get; set; }
        public short ExtraId { get; set; }
        public string Desc { get; set; }

    }

    public class EzCacheChannelRate
    {
        public short ItemId { get; set; }
        public short RateId { get; set; }
        public decimal DiffAmount { get; set; }
        public decimal DiffPercent { get; set; }
        public int ChannelMgrId { get; set; }

    }

    /// <summary>
    /// Composite key for hash-based collections. Both fields are readonly, so the hash cached on
    /// first use stays valid for the key's lifetime.
    /// </summary>
    public class DrpKey
    {
        readonly short _ItemId;
        readonly int _SubitemId;

        public DrpKey(short ItemId, int SubitemId)
        {
            _ItemId = ItemId;
            _SubitemId = SubitemId;
        }

        short ItemId => _ItemId;
        int SubitemId => _SubitemId;

        /// <summary>
        /// Two keys are equal only when both ItemId and SubitemId match. Obj is cast straight to
        /// DrpKey before the comparison.
        /// </summary>
        public override bool Equals(Object Obj)
        {
            DrpKey Rec = (DrpKey)Obj;
            if (Rec.ItemId != ItemId)
            {
                return false;
            }
            if (Rec.SubitemId != SubitemId)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// -1 marks the hash as not yet computed. If the formula itself yields -1, it is simply
        /// recomputed on each call with the same result.
        /// </summary>
        int _Hash = -1;

        int Hash
        {
            get
            {
                // Hash is (23*31 + ItemId)*31 + SubitemId. For example, ItemId=5 and SubitemId=7
                // gives 713+5=718, then 718*31=22258, then +7 = 22265.
                if (_Hash == -1)
                {
                    _Hash = 23;
                    _Hash = _Hash * 31 + this.ItemId;
                    _Hash = _Hash * 31 + SubitemId;
                }
                return _Hash;
            }
        }
        /// <summary>
        /// Consistent with Equals because both use exactly the same two fields, so equal keys
        /// always hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return this.Hash;
        }
    }

    /// <summary>
    /// The table names are compile-time constants. DateFormat and DaysSpan are mutable statics, so
    /// an assignment anywhere changes them for every reader.
    /// </summary>
    public static class EzCacheParams
    {
        public const string ItemBoarsTable = "ItemBoards";
        public const string RoomTypesTable = "RoomTypes";
        public const string ItemPriceTable = "ItemPrice";
        public const string ItemSalePriceTable = "ItemSalePrice";
        public const string DailyVacancyPriceTable = "DailyVacancyPrice";
        public const string HolidaysTable = "Holidays";
        public const string PackageHeaderTable = "PackageHeaders";
        public const string PackageLinesTable = "PackageLines";
        public const string PackageExtraPricesTable = "PackageExtraPrices";
        public const string ChannelRatesTable = "ChannelRates";
        public const string DailyRatePriceTable = "DailyRatePrice";

        /// <summary>
        /// Day and month as two digits and a four-digit year, separated by dashes. MM is month, not
        /// minutes.
        /// </summary>
        public static string DateFormat = "dd-MM-yyyy";
        public static int DaysSpan = 400;
    }

    /// <summary>
    /// Both lists are settable at once; the type does not tie Table to which list is filled.
    /// </summary>
    public class EzCacheUpd
    {
        public short ItemId { get; set; }
        public string Table { get; set; }
        public List<DailyVacancyPrice> Dvp { get; set; }
        public List<DailyRatePrice> Drp { get; set; }
    }

    #region DVP   
    public class DailyVacancyPrice
    {
        public short ItemId { get; set; }
        public int SubItemId { get; set; }
        public byte? CloseFlag { get; set; }
        /// <summary>
        /// JsonIgnore drops Date in both serialization and deserialization. After a Json.NET round
        /// trip Date is default(DateTime), and only DateAsString carries the day.
        /// </summary>
        [JsonIgnore]
        public DateTime Date { get; set; }
        public string DateAsString { get; set; }
        public byte? Vacancy { get; set; }
        public decimal? AgentManualPrice_0 { get; set; }
        public decimal? ManualPrice_0 { get; set; }
        public decimal? Price { get; set; }
        public decimal? DifferentialPricePercent { get; set; }
        public decimal? ManualPrice_1 { get; set; }
        public decimal? Price_1 { get; set; }
        public byte? MinStay { get; set; }
        public byte? MinStay_HolesFill { get; set; }
        public byte? ManualMinStay { get; set; }
        public decimal? SinglePrice_0 { get; set; }
        public byte? CloseFlag_2 { get; set; }
        public byte? CloseFlag_3 { get; set; }
        public int? PriceList_iLineId_0 { get; set; }
        public decimal? SinglePrice_1 { get; set; }
        public int? PriceList_iLineId_1 { get; set; }
        public byte? ManualMinStay_2 { get; set; }
        public byte? ManualMinStay_3 { get; set; }

        public override string ToString()
        {
            // Prints both Date and DateAsString, which makes it easy to see whether the two were
            // kept in step.
            return $"DailyVacancyPrice: ItemId={ItemId}, SubItemId={SubItemId}, Date={Date.ToShortDateString()}, DateAsString={DateAsString}" +
            $", CloseFlag={CloseFlag}, CloseFlag_2={CloseFlag_2}, CloseFlag_3={CloseFlag_3}";
        }
    }

    #endregion DVP

    #region DRP
    public class DailyRatePrice
    {
        public short ItemId { get; set; }
        public int SubItemId { get; set; }
        /// <summary>
        /// As in DailyVacancyPrice, Date is excluded from Json.NET, so DateAsString is the only
        /// date that survives serialization.
        /// </summary>
        [JsonIgnore]
        public DateTime Date { get; set; }
        public string DateAsString { get; set; }
        public decimal? Price { get; set; }
        public decimal? Single { get; set; }
        public short RateId { get; set; }

        public override string ToString()
        {
            // A null Price or Single is printed as -1 rather than left blank.
            return $"DailyRatePrice: ItemId={ItemId}, SubItemId={SubItemId}, Date={Date.ToShortDateString()}" +
            $", DateAsString={DateAsString}, Price={(Price.HasValue ? Price.Value : -1)}, Single={(Single.HasValue ? Single.Value : -1)}, RateId={RateId}";
        }
    }

    #endregion DRP

    public class EzLookup
    {
        public wsSearchHorels_Response Response { get; set; }
    }
}
