/*
 * Result of a check authorization as returned by ICheckProcessor.Authorize: the check and
 * identification details read, then the approval outcome, reference and amounts, and the raw
 * request and response messages plus receipt text.
 */
using System;

namespace PrideRio.Tender.Check
{
    public interface ICheckResponse
    {
        string ABANumber { get;  }
        string AccountNumber { get; }
        string CheckNumber { get; }
        string CheckType { get; }
        string DriverLicense { get; }
        string StateCode { get; }
        string TrackData { get; }


        bool AuthrizationResult { get;  }
        string RefNum { get;  }
        string ApprovedTransDateTime { get;  }
        string ApprovalCode { get;  }
        decimal AuthorizedAmount { get;  }
        string CurrencyCode { get; }
        String ErrorReason { get;  }
        string RequestMessage { get;  }
        string ResponseMessage { get;  }
        string ReceiptText { get; }
        decimal SettleAmount { get; }
    }
}
