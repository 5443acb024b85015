/*
 * Protobuf model of accounting settings for a way of payment: the same fields as
 * AccountSettingModel plus a list of sub-payment settings, each an AccountSettingModel.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Integrations;

[ProtoContract]
public class AccountSettingWayOfPaymentModel
{
    /// <summary>
    /// As in AccountSettingModel, Required is metadata for a DataAnnotations validator and is not
    /// enforced here.
    /// </summary>
    [Required]
    [ProtoMember(1)]
    public Guid Id { get; set; }

    [Required]
    [ProtoMember(2)]
    public string AccountNumber { get; set; }

    [ProtoMember(3)]
    public VoucherTrackingModel VoucherTracking { get; set; }

    [ProtoMember(4)]
    public string? FeeAccountNumber { get; set; }

    [ProtoMember(5)]
    public string? PayoutAccountNumber { get; set; }

    [ProtoMember(6)]
    public string Custom1 { get; set; }

    [ProtoMember(7)]
    public string Custom2 { get; set; }

    [ProtoMember(8)]
    public string Custom3 { get; set; }

    [ProtoMember(9)]
    public string Custom4 { get; set; }

    /// <summary>
    /// SubWayOfPayments is field 10 and Custom5 is field 11, so field numbers do not follow the
    /// custom-field order; changing them would break wire compatibility with existing peers.
    /// </summary>
    [ProtoMember(10)]
    public List<AccountSettingModel> SubWayOfPayments { get; set; }

    [ProtoMember(11)]
    public string Custom5 { get; set; }

    public AccountSettingWayOfPaymentModel(
        Guid id,
        string accountNumber,
        VoucherTrackingModel voucherTracking,
        string? custom1,
        string? custom2,
        string? custom3,
        string? custom4,
        string? custom5,
        List<AccountSettingModel> subWayOfPayments,
        string? feeAccountNumber = null,
        string? payoutAccountNumber = null)
    {
        Id = id;
        AccountNumber = accountNumber;
        VoucherTracking = voucherTracking;
        FeeAccountNumber = feeAccountNumber;
        PayoutAccountNumber = payoutAccountNumber;
        Custom1 = custom1;
        Custom2 = custom2;
        Custom3 = custom3;
        Custom4 = custom4;
        Custom5 = custom5;
        // The list is stored as passed, so a null argument leaves SubWayOfPayments null, while the
        // private constructor starts it empty.
        SubWayOfPayments = subWayOfPayments;
    }

    private AccountSettingWayOfPaymentModel()
    {
        SubWayOfPayments = new List<AccountSettingModel>();
    }
}
