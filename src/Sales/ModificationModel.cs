/*
 * Describes one modification on a sold item as a protobuf-net message of thirteen tagged fields.
 * These are a modification string, optional ingredient, replacement and add-on group ids with
 * their names, a decimal quantity and free amount, three Money values and an int position. The
 * public constructor assigns every field one to one, with no checks or computation, so values such
 * as TotalCost arrive exactly as the caller worked them out. The private constructor gives the
 * serializer an empty instance to fill by tag.
 */
using ProtoBuf;
using Weltetor.Wildcat.Shared.ValueObjects;

namespace Weltetor.Wildcat.Core.Communication.Common.V1.Sales
{
    [ProtoContract]
    public class ModificationModel
    {
        public ModificationModel(
            string modification,
            Guid? ingredientId,
            string? name,
            Guid? replaceId,
            string? replacementName,
            Guid? addOnGroupId,
            string? addOnGroupName,
            decimal quantity,
            decimal freeAmount,
            Money cost,
            Money totalCost,
            int position,
            Money materialCost
        )
        {
            Modification = modification;
            IngredientId = ingredientId;
            Name = name;
            ReplaceId = replaceId;
            ReplacementName = replacementName;
            AddOnGroupId = addOnGroupId;
            AddOnGroupName = addOnGroupName;
            Quantity = quantity;
            FreeAmount = freeAmount;
            Cost = cost;
            TotalCost = totalCost;
            Position = position;
            MaterialCost = materialCost;
        }

        private ModificationModel() { }

        [ProtoMember(1)]
        public string Modification { get; private set; }

        /// <summary>
        /// The nullable Guid and string fields are optional. A null one is left out of the message
        /// and reads back as null.
        /// </summary>
        [ProtoMember(2)]
        public Guid? IngredientId { get; private set; }

        [ProtoMember(3)]
        public string? Name { get; private set; }

        [ProtoMember(4)]
        public Guid? ReplaceId { get; private set; }

        [ProtoMember(5)]
        public string? ReplacementName { get; private set; }

        [ProtoMember(6)]
        public Guid? AddOnGroupId { get; private set; }

        [ProtoMember(7)]
        public string? AddOnGroupName { get; private set; }

        [ProtoMember(8)]
        public decimal Quantity { get; private set; }

        [ProtoMember(9)]
        public decimal FreeAmount { get; private set; }

        /// <summary>
        /// Cost, TotalCost and MaterialCost are separate inputs. No relation between them, or to
        /// Quantity and FreeAmount, is enforced here.
        /// </summary>
        [ProtoMember(10)]
        public Money Cost { get; private set; }

        [ProtoMember(11)]
        public Money TotalCost { get; private set; }

        /// <summary>
        /// Position is stored as given; nothing here sorts by it or checks it for duplicates.
        /// </summary>
        [ProtoMember(12)]
        public int Position { get; private set; }

        [ProtoMember(13)]
        public Money MaterialCost { get; private set; }
    }
}
