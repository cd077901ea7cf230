/*
 * Enums shared by the data layer. eBoardBase_t is compared as an int against
 * EzCacheItemBoard.BaseBoard, so its explicit values 1–4 must match the stored BaseBoard numbers.
 */
namespace RalteRia.Data.Types
{
    public enum eCurrency_t
    {
        ILS, USD
    }


    public enum ePromotionType_t
    {
        ForEveryOne, FroSpecificPopulation_See_Remarks2Agent
    }

    public enum eResultOption_t
    {
        Specific, CheapestResult, AllCombination
    }

    /// <summary>
    /// Numbering starts at 1, so default(EzStackItemType), which is 0, names no member.
    /// </summary>
    public enum EzStackItemType
    {
        Dvp = 1,
        WubookChannel = 2,
        OtherChannel = 3
    }

    public enum eBoardBase_t
    {
        NotSet = 0,
        RO = 1,
        BB = 2,
        HB = 3,
        FB = 4
    }

    public enum eDomesticIncoming_t
    {
        Domestic, Incoming
    }
}
