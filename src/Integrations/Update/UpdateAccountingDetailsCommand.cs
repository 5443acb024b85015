/*
 * Protobuf command carrying an outlet's accounting settings for one integration type, grouped into
 * ways of payment, product groups, taxes and fees.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using Weltetor.Wildcat.Shared.Enums;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Integrations.Update;

[ProtoContract]
public class UpdateAccountingDetailsCommand
{
    [ProtoMember(1)]
    public IntegrationTypes Type { get; set; }

    [ProtoMember(2)]
    public Guid TenantId { get; set; }

    [ProtoMember(3)]
    public Guid OutletId { get; set; }

    /// <summary>
    /// WayOfPayments uses the richer model with nested sub-payments; the other three lists use the
    /// flat AccountSettingModel.
    /// </summary>
    [ProtoMember(4)]
    public List<AccountSettingWayOfPaymentModel> WayOfPayments { get; set; }

    [ProtoMember(5)]
    public List<AccountSettingModel> ProductGroups { get; set; }

    [ProtoMember(6)]
    public List<AccountSettingModel> Taxes { get; set; }

    [ProtoMember(7)]
    public List<AccountSettingModel> Fees { get; set; }

    public UpdateAccountingDetailsCommand(
        IntegrationTypes type,
        Guid tenantId,
        Guid outletId,
        List<AccountSettingWayOfPaymentModel> wayOfPayments,
        List<AccountSettingModel> productGroups,
        List<AccountSettingModel> taxes,
        List<AccountSettingModel> fees)
    {
        Type = type;
        TenantId = tenantId;
        OutletId = outletId;
        // Lists are stored as given, with no null check, unlike in the private constructor.
        WayOfPayments = wayOfPayments;
        ProductGroups = productGroups;
        Taxes = taxes;
        Fees = fees;
    }

    /// <summary>
    /// Starting all four lists empty means that a list sent with no entries, which protobuf does
    /// not encode, arrives empty rather than null.
    /// </summary>
    private UpdateAccountingDetailsCommand()
    {
        WayOfPayments = new List<AccountSettingWayOfPaymentModel>();
        ProductGroups = new List<AccountSettingModel>();
        Taxes = new List<AccountSettingModel>();
        Fees = new List<AccountSettingModel>();
    }
}
