// Stand-in for the maker's licence server client (VELRIVEX.License). The licence server can't be
// had here, so this stand-in always refuses: every request gets "no permission" (iresult 0).
using System;

namespace VELRIVEX.License
{
    public class LoginRequest
    {
        public string User { get; set; }
        public string Password { get; set; }
        public string Identificador { get; set; }
    }

    public class LoginSearch
    {
        public int iresult { get; set; }
        public string vResult { get; set; }
        public DateTime dlicenseenddate { get; set; }
    }

    public static class BAccount
    {
        public static LoginSearch Get(LoginRequest request)
        {
            return new LoginSearch { iresult = 0, vResult = string.Empty, dlicenseenddate = DateTime.Today };
        }
    }
}
