/*
 * A request that carries terminal credentials and a Token, and a response that returns card
 * number, expiry and holder id along with a string error flag and return code.
 */
namespace RalteRia.Data.Types
{
    public class ZCreditTokenDataRequest
    { // TokenRequest
        public string TerminalNumber { get; set; }
        public string Password { get; set; }
        public string Token { get; set; }
    }

    public class ZCreditTokenDataResponse
    {
        public string HasError { get; set; }
        public string ReturnCode { get; set; }
        public string ReturnMessage { get; set; }
        public string CardNumber { get; set; }
        public string ExpDate_MMYY { get; set; }
        public string HolderID { get; set; }
    }
}
