/*
 * Result shapes from the data layer and web-service style calls: simple code and value wrappers,
 * room-board grids of rooms and cells, sub-item records, and hotel search, list, inventory and
 * reservation responses. Each ws*_Response pairs a wsBookResult error record with an array of
 * results. Inventory nests hotel, room types, dated lines and per-board rates. Each rate decodes a
 * restriction bitmask into four closing flags.
 */
using System.Data;
using System.Collections.Generic;
using System;
using RalteRia.Data.Request;
using RalteRia.Data.Types;

namespace RalteRia.Data.Response {
	public class EzBooking {
		public int ErrorCode { get; set; }
		public string Response { get; set; }
		public string Error { get; set; }
	}
	public class EzResponse {
		public double Code { get; set; }
		public DateTime Timestamp { get; set; }
	}
	public class EzServiceResponse {
		public string Value { get; set; }
	}
	/// <summary>
	/// Adds a Results list to the inherited Value string. Results stays null until assigned.
	/// </summary>
	public class EzSubItems : EzServiceResponse {
		public List <EzSubItem> Results; }
	/// <summary>
	/// Value holds an ADO.NET DataTable, so rows keep their column schema instead of being mapped
	/// to typed objects.
	/// </summary>
	public class EzDataTableResponse {
		public DataTable Value { get; set; }
	}
	/// <summary>
	/// Like EzSubItems, this inherits Value and adds a list of board rooms, each of which carries
	/// its own cells.
	/// </summary>
	public class EzRoomsBoard : EzServiceResponse {
		public List <RoomdBoard_Room> Results;
	}
	public class EzSubItem {
		public Int16 iItemId { get;set; }
		public int iSubItemId { get;set; }
		public Int16 iQty { get;set; }
		public string sName { get;set; }
		public int iSearchCriteria { get;set; }
		public Int16 iMaxAdults { get;set; }
		public Int16 iMaxChilds { get;set; }
		public Int16 iMaxInfants { get;set; }
		public Int16 iMaxPersons { get;set; }
		public string sPics { get;set; }
		public int iMin2DaysType { get;set; }
		public bool bActive { get;set; }
		public int iPriceCriteria { get;set; }
		public string sSiteName { get;set; }
		public Int16 iRoomsCount { get;set; }
		public bool bGallery { get;set; }
		public Int16 iDoubleBeds { get;set; }
		public Int16 iSingleBeds { get;set; }
		public Int16 iDoubleSofaBeds { get;set; }
		public Int16 iSingleSofaBeds { get;set; }
		public Int16 iMatresses { get;set; }
		public Int16 iStandardPersons { get;set; }
		public Int16 iResFormDefaultAdults { get;set; }
		public bool bDorm { get;set; }
		public bool bAllowOverBooking { get;set; }
		public Int16 iSort { get;set; }
		public string dtMin2DaysType { get;set; }
		public int iWuBookRoomId { get;set; }
		public Int16 iWuBookQty { get;set; }
		public string sName_1 { get;set; }
		public string sResFormName { get;set; }
		public decimal cPropertyOwnerPercent { get;set; }
		public int iSIPriceMirror { get; set; }
		public bool bHide { get; set; }
		public int iTixAttractionId { get; set; }
		public Int16 iTixBoardBase { get; set; }
		public string sColor { get; set; }
		public bool bMngByBed { get; set; }
		public bool bExcStat { get; set; }
		public Int16 iItemBranchId { get; set; }
	}
	/// <summary>
	/// One row of the room board: the item, sub-item and room identity plus that row's list of
	/// Cells.
	/// </summary>
	public class RoomdBoard_Room {
		public Int16 iItemId;
		public int iSubItemId;
		public Int16 iRoomId;
		public string sSubItemName;
		public string sRoomName;
		public List <RoomdBoard_Cell> Cells; }
	public class RoomdBoard_Cell {
		public Int16 iItemId;
		public int iOrderId;
		public int iLineId;
		public int iClientId;
		public string sClientName;
		public string sTel1;
		public Int16 iClientLang;
		public Int16 iRoomStatus;
		public int iOrderFlag;
		public Int16 iBoardBase;
		public Int16 iAgentId;
		public bool bCoupon;
		public bool bBaby;
		public bool bPaid;
		public decimal cPrice;
		public decimal cInvoices;
		public decimal cReceipts;
		/// <summary>
		/// Defaults to 1. It is the only field in these cells with a non-default starting value.
		/// </summary>
		public Int16 iColSpan = 1; }
	public class wsSearchHorels_Response {
		public wsBookResult Error;
		public wsSearchHotel[] aHotels;
	}
	public class wsHotelsList_Response {
		public wsBookResult Error;
		public wsHotelInfo[] aHotels;
	}
	public class wsHotelsInventory_Response {
		public wsBookResult Error;
		public wsHotelInventory[] aHotels;
	}
	/// <summary>
	/// Adds nothing, so it carries exactly the error id, order id and description of
	/// BCwsBookResult.
	/// </summary>
	public class wsBookResult : BCwsBookResult{
	}
	public class wsSearchHotel {
		public int iHotelCode;
		public wsSearchHotelRoom[] Rooms;
		public wsPromotion[] Promotions;
	}
	public class BCwsBookResult {
		public int iErrorId;
		public int iOrderId;
		/// <summary>
		/// Starts as an empty string rather than null, so the description can be read without a
		/// null check.
		/// </summary>
		public string sErrorDescription = "";
	}
	public class wsPromotion {
		public ePromotionType_t ePromotionType;
		public string sDesc;
		public wsSearchHotelRoom[] Rooms;
	}
	public class wsSearchHotelRoom {
		public int iRoomSessionId;
		public int iRoomTypeCode;
		public eBoardBase_t eBoardBase;
		public eCurrency_t eCurrency;
		public decimal cPrice;
		public decimal cFullPrice;
		/// <summary>
		/// Per-date prices, each paired with its own wsDate.
		/// </summary>
		public wsDailyPrice[] aDailyPrices;
		public int iAvailable;
		public string Remarks2Agent;
		public string Remarks2EndUser;
		public wsCancellationPolicy CancellationPolicy;
	}
	public class wsDailyPrice {
		public wsDate Date;
		public decimal cPrice;
	}
	public class wsCancellationPolicy {
		public int iDays;
		public string sPolicy;
	}
	public class wsKeyValuePair {
		public int Key;
		public string Value;
	}
	public class wsCityInfo {
		public int iCityId;
		public int iDistrictId;
		public string sName;
		public string sName_1;
	}
	public class wsHotelInfo {
		public int iHotelCode;
		public List <wsKeyValuePair> Name;
		public List <wsKeyValuePair> Desc;
		public Int16 iCityId;
		public List <string> Images;
		public List <int> Facilities;
		public List <wsHotelRoomInfo> RoomTypes;
		public List <wsKeyValuePair> Address;
		public double fLatitude;
		public double fLongitude;
	}
	public class wsHotelRoomInfo {
		public int iRoomTypeCode;
		public List <wsKeyValuePair> Name;
		public List <wsKeyValuePair> Desc;
		public Int16 iQty;
		public bool bDorm;
		public Int16 iMaxPersons;
		public Int16 iMaxAdults;
		public Int16 iMaxChilds;
		public Int16 iMaxInfants;
		public List <string> Images;
		public List <int> Facilities;
	}

	public class wsHotelInventory {
		public int iHotelCode;
		public List <wsRoomTypeInventory> RoomTypes;
	}

	public class wsRoomTypeInventory {
		public int iRoomTypeCode;
		public List <InventoryLine> Lines;
	}

	/// <summary>
	/// One day of a room type's inventory: the vacancy count and one rate entry per board basis.
	/// </summary>
	public class InventoryLine {
		public wsDate dtDate;
		public int iVacancy;
		public List <wsInventoryLineRate> Rates;
	}

	public class wsInventoryLineRate {
		public eBoardBase_t eBoardBase;
		public int iAdultsIncInPrice;
		public decimal cSingle;
		public decimal cPrice;
		public decimal cAddAdult;
		public decimal cAddChild;
		public Int16 iMinNights;
		public Int16 iMinNightsArrival;
		public Int16 iMaxNights;
		public Int16 iMaxNightsArrival;
		/// <summary>
		/// Write-only. Each set splits the value into the four flags below: bit 1 sets bClose, bit
		/// 2 bCloseCheckIn, bit 4 bCloseCheckOut and bit 8 bCloseCheckOutTomorrow. For example, 5
		/// (binary 101) sets bClose and bCloseCheckOut and clears the other two. Higher bits are
		/// ignored, and every set overwrites all four flags.
		/// </summary>
		public int iRestrictions {
			set {
				bClose = ((value & 0x1) > 0);
				bCloseCheckIn = ((value & 0x2) > 0);
				bCloseCheckOut = ((value & 0x4) > 0);
				bCloseCheckOutTomorrow = ((value & 0x8) > 0);
			}
		}
		/// <summary>
		/// These flags are plain public fields, so they can also be set directly without going
		/// through iRestrictions.
		/// </summary>
		public bool bClose;
		public bool bCloseCheckIn;
		public bool bCloseCheckOut;
		public bool bCloseCheckOutTomorrow;
	}
	public class wsReservationInfoResponse {
		public wsBookResult Result;
		public wsReservationInfo[] Info;
	}
	public class wsReservationInfo {
		public Int16 Id_Hotel;
		public int Id_Order;
		public byte Status;
		public wsDate Date_Created;
	}
}
