/*
 * Request and response classes for the travel expense client: creating an expense sends arrays of
 * header and line records, submitting and attaching refer to an expense by _TrvExpNumber, and
 * GetCostType returns an array of cost type records.
 */
using System;

namespace D365.Soap.Vallemex_TrvExpServiceG
{
    public class CreateTrvExpense
    {
        /// <summary>
        /// Three requests name the company property DataareaId while GetCostType uses dataAreaId;
        /// each name is used as it stands.
        /// </summary>
        public string DataareaId { get; set; }
        public Vallemex_clsListTrvExpTableServ[] List_TrvExpTable { get; set; }
        public Vallemex_clsListTrvExpTransServ[] List_TrvExpTrans { get; set; }
    }

    public class CreateTrvExpenseResponse : ServiceResponse<string, Infolog>
    {
    }

    public class GetCostType
    {
        public string dataAreaId { get; set; }
    }

    public class GetCostTypeResponse : ServiceResponse<Vallemex_clsCostType[], Infolog>
    {
    }

    public class SubmitTrvExpense
    {
        public string DataareaId { get; set; }
        public string _TrvExpNumber { get; set; }
    }

    public class SubmitTrvExpenseResponse : ServiceResponse<string, Infolog>
    {
    }

    public class TrvExpAttachFile
    {
        public string DataareaId { get; set; }
        public Vallemex_clsListTrvExpAttachFile[] List_TrvExpAttachFile { get; set; }
        public string _TrvExpNumber { get; set; }
    }

    public class TrvExpAttachFileResponse : ServiceResponse<string, Infolog>
    {
    }
}
