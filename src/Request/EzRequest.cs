/*
 * Request and report shapes for the data layer: cache ranges, report queries, nested dining
 * reports, and web-service style search, inventory and reservation requests. Most requests carry a
 * wsAuthentication pair and wsDate values. wsDate converts between its year, month and day fields
 * and DateTime.
 */
using System.Runtime.Serialization;
using System;
using System.Collections.Generic;
using RalteRia.Data.Types;

namespace RalteRia.Data.Request {
	public class EzCacheRequest {
		public EzCacheRange Range {  get; set; }
	}
	public class EzCacheRange {
		public short ItemId {  get; set; }
		public int SubItemId { get; set; }
		public DateTime From { get; set; }
		public DateTime To { get; set; }
		public int AgencyChannel { get; set; }
	}
	public class ReportRequest {
		public wsAuthentication Auth { get; set; }
		public Int16 ItemId { get; set; }
		public wsDate Start { get; set; }
		public wsDate End { get; set; }
	}
	public class EzDiningReportRequest {
		public wsAuthentication Auth { get; set; }
		public Int16 ItemId { get; set; }
		public wsDate Start { get; set; }
		public wsDate End { get; set; }
	}
	/// <summary>
	/// Reports nest three levels: days hold room rows, and each room row holds its meals.
	/// </summary>
	public class EzDiningReport {
		public List <EzMealDayRpt> Days { get; set; }
	}
	public class EzMealDayRpt {
		public List <EzMealRoomRpt> Rooms {  get; set; }
		public DateTime Date { get; set; }
	}
	public class EzMealRoomRpt {
		public int iClientId { get; set; }
		public int iOrderId { get; set; }
		public Int16 iRoomId { get; set; }
		public int iSubItemId { get; set; }
		public List<EzMealRpt> Meals { get; set; }
		public string sClientName { get; set; }
		public string sKitchenRemark { get; set; }
		public string sOPrivateRemark { get; set; }
		public string sORemark { get; set; }
		public string sRoomName { get; set; }
		public string sSubItemName { get; set; }
	}
	public class EzMealRpt {
		public short iAdults { get; set; }
		public short iChilds { get; set; }
		public short iInfants { get; set; }
		public short iMealId { get; set; }
		public string sMealDesc { get; set; }
		public string sRemark { get; set; }
	}
	/// <summary>
	/// DataContract serialization writes only members tagged DataMember, so Value is the single
	/// field that travels.
	/// </summary>
	[DataContract]
	public class EzServiceRequest {
		[DataMember]
		public string Value;
	}
	public class wsSearchHorels_Request {
		public int Id_AgencyChannel;
		public wsAuthentication Authentication;
		public wsDate Date_Start;
		public int iNights;
		public int Id_Agency;
		public int ID_Region;
		public int Id_Hotel;
		public int iRoomTypeCode;
		public eBoardBase_t eBoardBase;
		public eResultOption_t eBoardBaseOption;
		public eDomesticIncoming_t eDomesticIncoming;
		public eResultOption_t eRoomTypeCodeOption;
		public int iAdults;
		public int iChilds;
		public int iInfants;
		public eCurrency_t eCurrency;
		public bool bDailyPrice;
		public bool bVerbal;
		/// <summary>
		/// Joins the parts with dashes and formats the start as ddMMyy. For example, channel 3,
		/// hotel 12, nights 2 and room 7 give "3-12-&lt;ddMMyy&gt;-2-7".
		/// </summary>
		public static string ToString (int AgencyChannelId, int HotalId, DateTime Start, int Nights, int RoomTypeCode) {
			return string.Format ("{0}-{1}-{2}-{3}-{4}", AgencyChannelId, HotalId, Start.ToString ("ddMMyy"), Nights, RoomTypeCode);
		}
		/// <summary>
		/// Passes iNights - 1 into the nights slot, so iNights 3 yields 2 as the fourth part.
		/// Date_Start must be non-null or this throws NullReferenceException.
		/// </summary>
		public override string ToString() {
			return ToString (Id_AgencyChannel, Id_Hotel, Date_Start.Value, iNights - 1, iRoomTypeCode);
		}
	}

	public class wsAuthentication {
		public string sUsrName = string.Empty;
		public string sPwd = string.Empty;
	}
	public class wsDate {
		public int Year;
		public int Month;
		public int Day;
		/// <summary>
		/// Builds "year-month-day" text and parses it with Convert.ToDateTime under the current
		/// culture. Any parse failure, such as month 13 or all-zero fields, returns the fixed
		/// fallback below instead of throwing.
		/// </summary>
		public DateTime Value {
			get {
				try {
					return Convert.ToDateTime (Year.ToString () + '-' + Month.ToString () + '-' + Day.ToString ());
				} catch {
				}
				return Convert.ToDateTime ("2001-01-01");
			}
		}
		public wsDate () { }
		/// <summary>
		/// Copies only the calendar date; the time of day in dt is dropped.
		/// </summary>
		public wsDate (DateTime dt) {
			Year = dt.Year;
			Month = dt.Month;
			Day = dt.Day;
		}
	}

	public class wsHotelInventoryRequest {
		public wsAuthentication Authentication;
		public int Id_AgencyChannel;
		public Int16 Id_Hotel;
	}
	public class wsReservationInfoRequest {
		public wsAuthentication Authentication;
		/// <summary>
		/// A byte here, unlike the int used in the other requests, so only channel ids 0 to 255
		/// fit.
		/// </summary>
		public byte Id_AgencyChannel;
		public Int16 Id_Hotel;
		public int Id_Order;
		public wsDate Date_Start;
		public wsDate Date_End;
		public bool Status_Info;
	}
}
