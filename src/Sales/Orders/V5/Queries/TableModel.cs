/*
 * Table reference used by SalesLocationInfoModel. It pairs the table's Guid with its int number
 * under tags 1 and 2.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V5.Queries;

[ProtoContract]
public class TableModel
{
    public TableModel(Guid id, int number)
    {
        Id = id;
        Number = number;
    }
    
    private TableModel(){}
    
    [ProtoMember(1)]
    public Guid Id { get; private set;}
    [ProtoMember(2)]    
    public int Number { get; private set;}
}
