/*
 * Checks booking types: an availability search request round-tripped through XmlSerializer, its
 * string key, the fallback date of wsDate, and how wsInventoryLineRate turns its iRestrictions bit
 * mask into four close flags. Flags lists the flags in bit order, so one array comparison checks
 * all four.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Newtonsoft.Json;
using RalteRia.Data.Request;
using RalteRia.Data.Response;
using RalteRia.Data.Types;
using Xunit;

namespace RalteRia.Data.Tests {
	public class BookingTests {
		static bool[] Flags(wsInventoryLineRate rate) => new[] { rate.bClose, rate.bCloseCheckIn, rate.bCloseCheckOut, rate.bCloseCheckOutTomorrow };

		[Fact]
		public void SearchRequestCrossesXmlAndGivesItsKey() {
			var request = new wsSearchHorels_Request {
				Id_AgencyChannel = 3, Id_Hotel = 120, Date_Start = new wsDate(new DateTime(2024, 6, 5, 14, 30, 0)),
				iNights = 3, iRoomTypeCode = 7, eBoardBase = eBoardBase_t.HB,
				Authentication = new wsAuthentication { sUsrName = "agent" },
			};
			var serializer = new XmlSerializer(typeof(wsSearchHorels_Request));
			var text = new StringWriter();
			serializer.Serialize(text, request);
			var back = (wsSearchHorels_Request)serializer.Deserialize(new StringReader(text.ToString()));

			Assert.Equal(eBoardBase_t.HB, back.eBoardBase);
			Assert.Equal("agent", back.Authentication.sUsrName);
			// The expected key writes the start day as 050624 and leaves out the 14:30 time.
			Assert.Equal("3-120-050624-2-7", back.ToString());
			Assert.Equal(new DateTime(2001, 1, 1), new wsDate { Year = 2024, Month = 13, Day = 1 }.Value);

			var rate = JsonConvert.DeserializeObject<wsInventoryLineRate>("{\"eBoardBase\":2,\"iRestrictions\":6}");
			// Mask 6 has bits 1 and 2 set, so only the check-in and check-out flags come out true.
			Assert.Equal(new[] { false, true, true, false }, Flags(rate));
		}

		[Fact]
		public void RestrictionMaskSetsEachFlagFromItsBitAndOverwritesTheLastMask() {
			var rate = new wsInventoryLineRate { iRestrictions = 9 };
			// Mask 9 sets bits 0 and 3, that is bClose and bCloseCheckOutTomorrow; resetting it to
			// 0 must clear every flag rather than keep the old ones.
			Assert.Equal(new[] { true, false, false, true }, Flags(rate));
			rate.iRestrictions = 0;
			Assert.Equal(new[] { false, false, false, false }, Flags(rate));
		}

		[Fact]
		public void DateFallsBackOnlyWhenItsPartsFormNoDate() {
			Assert.Equal(new DateTime(2024, 2, 29), new wsDate { Year = 2024, Month = 2, Day = 29 }.Value);
			Assert.Equal(new DateTime(2001, 1, 1), new wsDate { Year = 2023, Month = 2, Day = 29 }.Value);
			Assert.Equal(new DateTime(2001, 1, 1), new wsDate().Value);
		}
	}
}
