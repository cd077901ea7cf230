/*
 * Checks cache types: which board plans EzCacheItemBoard reports as offered, value equality of
 * DrpKey as a dictionary key, and that an EzCacheUpd survives JSON with row dates carried only as
 * text. Defaults that appear after deserializing, such as Price and Single of -1, are checked
 * through the row's ToString.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json;
using RalteRia.Data.Cache;
using RalteRia.Data.Types;
using Xunit;

namespace RalteRia.Data.Tests {
	public class CacheTests {
		[Fact]
		public void BoardFlagsAndDrpKeyFindTheirRows() {
			var board = new EzCacheItemBoard { BaseBoard = (byte)eBoardBase_t.BB, Add_RO_0 = 0, Add_HB_0 = 50, Add_FB_0 = 0 };
			// BB is offered as the base board and HB through its nonzero add-on of 50. RO and FB
			// have add-ons of 0 and a different base board, so both are off.
			Assert.Equal(new[] { false, true, true, false }, new[] { board.bRO, board.bBB, board.bHB, board.bFB });

			var rows = new Dictionary<DrpKey, string> { [new DrpKey(5, 7)] = "room 7" };
			// A fresh DrpKey(5, 7) finds the row, so keys compare by their two values and not by
			// reference.
			Assert.Equal("room 7", rows[new DrpKey(5, 7)]);
			Assert.False(rows.ContainsKey(new DrpKey(5, 8)));
		}

		[Fact]
		public void BoardPlanIsOfferedByBaseBoardOrAnyAddOnButZero() {
			Assert.True(new EzCacheItemBoard { BaseBoard = (byte)eBoardBase_t.FB, Add_FB_0 = 0 }.bFB);
			Assert.False(new EzCacheItemBoard { BaseBoard = (byte)eBoardBase_t.NotSet, Add_FB_0 = 0 }.bFB);
			Assert.True(new EzCacheItemBoard { Add_FB_0 = -20 }.bFB);
			// A null add-on compares as not equal to 0, so the plan counts as offered.
			Assert.True(new EzCacheItemBoard { BaseBoard = (byte)eBoardBase_t.RO }.bHB);
		}

		[Fact]
		public void CacheUpdateCrossesJsonWithTheDateAsText() {
			var day = new DateTime(2024, 12, 31);
			var update = new EzCacheUpd {
				ItemId = 120,
				Table = EzCacheParams.DailyRatePriceTable,
				Dvp = new List<DailyVacancyPrice> { new DailyVacancyPrice { ItemId = 120, SubItemId = 7, Date = day, DateAsString = day.ToString(EzCacheParams.DateFormat), Vacancy = 2 } },
				Drp = new List<DailyRatePrice> { new DailyRatePrice { ItemId = 120, SubItemId = 7, Date = day, DateAsString = day.ToString(EzCacheParams.DateFormat), RateId = 3 } },
			};
			string json = JsonConvert.SerializeObject(update);
			Assert.DoesNotContain("\"Date\"", json);
			Assert.Contains("\"DateAsString\":\"31-12-2024\"", json);

			var back = JsonConvert.DeserializeObject<EzCacheUpd>(json);
			Assert.Equal(EzCacheParams.DailyRatePriceTable, back.Table);
			// Date is not written to JSON, so it comes back as default(DateTime) and callers must
			// parse DateAsString.
			Assert.Equal(default, back.Dvp[0].Date);
			Assert.Equal((byte)2, back.Dvp[0].Vacancy);
			Assert.Equal(day, DateTime.ParseExact(back.Drp[0].DateAsString, EzCacheParams.DateFormat, CultureInfo.InvariantCulture));
			Assert.Contains("Price=-1, Single=-1, RateId=3", back.Drp[0].ToString());
		}
	}
}
