/*
 * Protobuf model of accounting settings for one item: its id, main account number, voucher
 * tracking, optional fee and payout accounts and five free custom strings.
 */
using System;
using ProtoBuf;
using System.ComponentModel.DataAnnotations;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Integrations;

[ProtoContract]
public class AccountSettingModel
{
    /// <summary>
    /// Required comes from DataAnnotations and takes effect only when a validator runs; the
    /// constructor does not check it.
    /// </summary>
    [Required]
    [ProtoMember(1)]
    public Guid Id { get; set; }

    [Required]
    [ProtoMember(2)]
    public string AccountNumber { get; set; }

    [ProtoMember(3)]
    public VoucherTrackingModel VoucherTracking { get; set; }

    /// <summary>
    /// Fee and payout account numbers default to null when omitted from the constructor.
    /// </summary>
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

    [ProtoMember(10)]
    public string Custom5 { get; set; }

    public AccountSettingModel(
        Guid id,
        string accountNumber,
        VoucherTrackingModel voucherTracking,
        string? custom1,
        string? custom2,
        string? custom3,
        string? custom4,
        string? custom5,
        string? feeAccountNumber = null,
        string? payoutAccountNumber = null)
    {
        Id = id;
        AccountNumber = accountNumber;
        VoucherTracking = voucherTracking;
        FeeAccountNumber = feeAccountNumber;
        PayoutAccountNumber = payoutAccountNumber;
        // Custom parameters are string? but the properties are declared as non-nullable string, so
        // nulls can still be stored.
        Custom1 = custom1;
        Custom2 = custom2;
        Custom3 = custom3;
        Custom4 = custom4;
        Custom5 = custom5;
    }

    private AccountSettingModel() { }
}
