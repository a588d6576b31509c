/*
 * Request and response classes for the Global Tools client; each request carries a dataAreaId, two
 * add a user id or user name, and each response closes ServiceResponse over a string with no
 * Infolog type argument.
 */
using System;

namespace D365.Soap.Vallemex_Global_ToolsServiceGroup
{
    public class getAxReportContext
    {
        public string dataAreaId { get; set; }
    }

    public class getAxReportContextResponse : ServiceResponse<string>
    {
    }

    public class getCurrentUserContext
    {
        public string dataAreaId { get; set; }
        public string userId { get; set; }
    }

    public class getCurrentUserContextResponse : ServiceResponse<string>
    {
    }

    public class getUserIdbyUserName
    {
        public string dataAreaId { get; set; }
        public string userName { get; set; }
    }

    public class getUserIdbyUserNameResponse : ServiceResponse<string>
    {
    }
}
