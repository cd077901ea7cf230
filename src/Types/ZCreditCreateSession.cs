/*
 * Request and response bodies for creating a session, serialized with Newtonsoft.Json. The request
 * nests optional Installments and Customer objects, with CustomerAttributes inside Customer, plus
 * a list of CartItems. Members marked NullValueHandling.Ignore are dropped from the JSON when
 * null. The response wraps a CreateSessionResponse that carries SessionId and SessionUrl.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace RalteRia.Data.Types {
	public class ZCreditCreateSessionRequest {
		/// <summary>
		/// Key, SuccessUrl and CallbackUrl have no ignore rule, so they follow the serializer's
		/// null handling and by default are written even when null.
		/// </summary>
		public string Key { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Local { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string UniqueId { get; set; }
		public string SuccessUrl { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string CancelUrl { get; set; }
		public string CallbackUrl { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string PaymentType { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string CreateInvoice { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string AdditionalText { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string ShowCart { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string ThemeColor { get; set; }
		/// <summary>
		/// When Installments is null the whole object is left out, not written as an empty object.
		/// Customer below behaves the same way.
		/// </summary>
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public ZCreditInstallmentsRequest Installments { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public ZCreditCustomerRequest Customer { get; set; }
		/// <summary>
		/// Written even when null, since it has no ignore rule. Each item carries Amount, Currency
		/// and Quantity as strings.
		/// </summary>
		public List<ZCreditCartItemsRequest> CartItems { get; set; }
	}
	/// <summary>
	/// Amount, Currency, Name and Quantity are always part of an item's JSON; only Description and
	/// Image drop out when null.
	/// </summary>
	public class ZCreditCartItemsRequest {
		public string Amount { get; set; }
		public string Currency { get; set; }
		public string Name { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Description { get; set; }
		public string Quantity { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Image { get; set; }
	}
	public class ZCreditInstallmentsRequest {
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Type { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string MinQuantity { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string MaxQuantity { get; set; }
	}
	public class ZCreditCustomerRequest {
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Email { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Name { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string PhoneNumber { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public ZCreditCustomerAttributesRequest CustomerAttributes { get; set; }
	}
	public class ZCreditCustomerAttributesRequest {
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string HolderId { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Name { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string PhoneNumber { get; set; }
		[JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
		public string Email { get; set; }
	}
	/// <summary>
	/// HasError is a string here, so callers compare text rather than test a bool.
	/// </summary>
	public class ZCreditCreateSessionResponse {
		public string HasError { get; set; }
		public string ObjectName { get; set; }
		/// <summary>
		/// Stays null when the response JSON has no Data object, so check it before reading
		/// SessionId or SessionUrl.
		/// </summary>
		public CreateSessionResponse Data { get; set; }
	}
	public class CreateSessionResponse {
		public string ReturnCode { get; set; }
		public string ReturnMessage { get; set; }
		public string SessionId { get; set; }
		public string SessionUrl { get; set; }
	}
}
