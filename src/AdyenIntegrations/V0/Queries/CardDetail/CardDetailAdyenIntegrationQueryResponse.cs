/*
 * Protobuf response for the card-token query: a token string plus a nested error model built from
 * a check error type, a card payment error type and free-text refusal type and reason.
 */
using ProtoBuf;
using Weltetor.Wildcat.Shared.Enums;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.AdyenIntegrations.V0.Queries.CardDetail;

[ProtoContract]
public class CardDetailAdyenIntegrationQueryResponse
{
    [ProtoMember(1)]
    public string CardToken { get; set; }

    [ProtoMember(2)]
    public TerminalPaymentErrorModel Error { get; set; }

    public CardDetailAdyenIntegrationQueryResponse(
        string cardToken,
        TerminalPaymentErrorModel error)
    {
        CardToken = cardToken;
        Error = error;
    }

    private CardDetailAdyenIntegrationQueryResponse() { }
}

/// <summary>
/// Error details, all set through the constructor, since every setter is private.
/// </summary>
[ProtoContract]
public class TerminalPaymentErrorModel
{
    [ProtoMember(1)]
    public CheckPaymentErrorTypes Type { get; private set; }

    [ProtoMember(2)]
    public CardPaymentErrorTypes ErrorType { get; private set; }

    [ProtoMember(3)]
    public string RefusalType { get; private set; }

    [ProtoMember(4)]
    public string RefusalReason { get; private set; }

    public TerminalPaymentErrorModel(
       CheckPaymentErrorTypes type,
       CardPaymentErrorTypes errorType,
       string refusalType,
       string refusalReason)
    {
        // Assignment order has no effect; each parameter goes to the property with the matching
        // name.
        ErrorType = errorType;
        RefusalType = refusalType;
        RefusalReason = refusalReason;
        Type = type;
    }

    private TerminalPaymentErrorModel() { }
}
