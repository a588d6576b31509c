/*
 * Plain data holder for a production picking-list journal row, pairing a ProdId with its JournalId
 * and status fields. Both DateTime fields are non-nullable and hold DateTime.MinValue until set.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace D365Library.Models
{
    public class GetPickingListProduction
    {
            public string ProdId { get; set; }
            public string JournalId { get; set; }
            public int Vallemex_MultiPost { get; set; }
            public string Vallemex_MultiPostUserId { get; set; }
            public string Prism_Approve { get; set; }
            public int Posted { get; set; }
            public string Prism_ApprovedBy { get; set; }
            public DateTime Prism_ApprovedDate { get; set; }
            public int Vallemex_Paid { get; set; }
            public string createdBy { get; set; }
            public DateTime createdDateTime { get; set; }
        }
    }
