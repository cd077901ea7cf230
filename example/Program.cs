/*
 * Loads an XML currency feed from the path in the first argument and prints each rate. It then
 * builds a cache update of two daily vacancy rows, writes it as JSON and reads it back. Row dates
 * travel only as text in EzCacheParams.DateFormat, so the reader rebuilds each Date before
 * printing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;
using Newtonsoft.Json;
using RalteRia.Data.Cache;
using RalteRia.Data.Xml;

// Reads the exchange-rate feed named on the command line, then sends one cache update through JSON.
Currencies feed;
// With no argument, args[0] throws; the reader is disposed once the feed has been read.
using (var reader = File.OpenText(args[0]))
	feed = (Currencies)new XmlSerializer(typeof(Currencies)).Deserialize(reader);
Console.WriteLine($"Rates of {feed.LastUpdate}:");
foreach (var currency in feed.List)
	Console.WriteLine($"  {currency.Code}: {currency.Unit} = {currency.Rate}");

var day = DateTime.Today;
var update = new EzCacheUpd {
	ItemId = 120,
	Table = EzCacheParams.DailyVacancyPriceTable,
	Dvp = new List<DailyVacancyPrice> {
		new DailyVacancyPrice { ItemId = 120, SubItemId = 7, Vacancy = 3, Price = 450m, DateAsString = day.ToString(EzCacheParams.DateFormat, CultureInfo.InvariantCulture) },
		new DailyVacancyPrice { ItemId = 120, SubItemId = 7, Vacancy = 0, CloseFlag = 1, DateAsString = day.AddDays(1).ToString(EzCacheParams.DateFormat, CultureInfo.InvariantCulture) },
	},
};
string json = JsonConvert.SerializeObject(update);
Console.WriteLine(json);

var received = JsonConvert.DeserializeObject<EzCacheUpd>(json);
Console.WriteLine($"{received.Table} for item {received.ItemId}:");
foreach (var row in received.Dvp) {
	// Uses the same format and invariant culture as when writing, so the text parses back to the
	// same day.
	row.Date = DateTime.ParseExact(row.DateAsString, EzCacheParams.DateFormat, CultureInfo.InvariantCulture);
	Console.WriteLine("  " + row);
}
