/*
 * Records where an order was sold: a location type plus optional table, POS and express
 * references. The type picks which reference counts.
 */
using ProtoBuf;
using Weltetor.Wildcat.Shared.Enums;
using Weltetor.Wildcat.Shared.ValueObjects;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales.Orders.V5.Queries;

[ProtoContract]
public class SalesLocationInfoModel
{
    public SalesLocationInfoModel(SalesLocationTypes type, TableModel? table, IdName? pos, IdName? express)
    {
        Type = type;
        Table = table;
        Pos = pos;
        Express = express;
    }

    private SalesLocationInfoModel()
    {
    }

    [ProtoMember(1)]
    public SalesLocationTypes Type { get; private set;}
    [ProtoMember(2)]    
    public TableModel? Table { get; private set;}
    [ProtoMember(3)]    
    public IdName? Pos { get; private set;}    
    [ProtoMember(4)]    
    public IdName? Express { get; private set;} 
    
    /// <summary>
    /// This property is computed and untagged, so it is never serialized. Type chooses the
    /// reference that supplies the id. With Type Table and a Table whose Id is g, it gives g. With
    /// Type Table and Table null, it gives null. Any other Type value gives null even if a
    /// reference is set.
    /// </summary>
    public Guid? SalesLocationId => Type switch
    {
        SalesLocationTypes.Table => Table?.Id,
        SalesLocationTypes.Pos => Pos?.Id,
        SalesLocationTypes.Express => Express?.Id,
        _ => null
    };
}
