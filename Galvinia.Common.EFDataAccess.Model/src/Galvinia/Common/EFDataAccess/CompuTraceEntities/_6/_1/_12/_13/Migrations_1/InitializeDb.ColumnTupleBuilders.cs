/*
 * Holds a private nested class, fo, whose methods each take an EF6 ColumnBuilder and return a
 * fixed group of column definitions as a value tuple. Each method calls the builder once per
 * element, in order. The tuple position is therefore the only link between a ColumnModel and its
 * column: Item1 comes from the first call, Item2 from the second, and so on. The methods share no
 * state and may be called in any order. A ColumnModel only describes a column's type, size,
 * nullability and identity, so calling these methods changes nothing in the database. Some pairs
 * build identical lists: bfw and bfx, bgb and bgg, bfz and bgd.
 */
namespace Galvinia.Common.EFDataAccess.CompuTraceEntities._6._1._12._13.Migrations_1
{
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    public sealed partial class InitializeDb : DbMigration, IMigrationMetadata
    {
        [System.Serializable]
        private sealed partial class fo
        {
            /// <summary>
            /// Returns an identity int followed by two required ints; only the first element is
            /// generated by the database.
            /// </summary>
            internal global::System.ValueTuple<global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel> bfs(global::System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // nullable: false makes each column NOT NULL, and identity: true makes the first
                // one generated on insert.
                return new global::System.ValueTuple<global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel>(c.Int(nullable: false, identity: true), c.Int(nullable: false), c.Int(nullable: false));
            }

            /// <summary>
            /// Mixes required and optional columns. The third element, built by c.Int() with no
            /// nullable argument, keeps the EF6 default and is nullable; the others are NOT NULL.
            /// </summary>
            internal global::System.ValueTuple<global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel> bft(global::System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // unicode: false with maxLength gives non-Unicode strings limited to that many
                // characters. The second element holds at most 10 characters, and the fourth and
                // fifth at most 100 each.
                return new global::System.ValueTuple<global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel>(c.Int(nullable: false), c.String(nullable: false, maxLength: 10, unicode: false), c.Int(), c.String(nullable: false, maxLength: 100, unicode: false), c.String(nullable: false, maxLength: 100, unicode: false));
            }

            /// <summary>
            /// Builds two required GUIDs, an optional Unicode string of up to 100 characters, a
            /// required int and an optional int.
            /// </summary>
            internal global::System.ValueTuple<global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel> bfu(global::System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                return new global::System.ValueTuple<global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel>(c.Guid(nullable: false), c.Guid(nullable: false), c.String(maxLength: 100), c.Int(nullable: false), c.Int());
            }

            /// <summary>
            /// The tuple syntax here yields the same kind of type as an explicit ValueTuple, with
            /// eight elements. ValueTuple stores at most seven items directly, so the eighth sits
            /// in the nested Rest tuple, though C# still lets it be read as Item8.
            /// </summary>
            internal (global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel) bfv(global::System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // Only the first GUID is required; the int and the remaining six GUIDs are
                // nullable.
                return (c.Guid(nullable: false), c.Int(), c.Guid(), c.Guid(), c.Guid(), c.Guid(), c.Guid(), c.Guid());
            }

            /// <summary>
            /// Two required GUID columns; bfx returns the same list.
            /// </summary>
            internal global::System.ValueTuple<global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel> bfw(global::System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                return new global::System.ValueTuple<global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel>(c.Guid(nullable: false), c.Guid(nullable: false));
            }

            /// <summary>
            /// Identical to bfw: two NOT NULL GUID columns.
            /// </summary>
            internal global::System.ValueTuple<global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel> bfx(global::System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                return new global::System.ValueTuple<global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel>(c.Guid(nullable: false), c.Guid(nullable: false));
            }

            /// <summary>
            /// A required int and a required non-Unicode string of at most 100 characters.
            /// </summary>
            internal global::System.ValueTuple<global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel> bfy(global::System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                return new global::System.ValueTuple<global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel>(c.Int(nullable: false), c.String(nullable: false, maxLength: 100, unicode: false));
            }

            /// <summary>
            /// Thirteen elements: items 1 to 7 are stored directly and items 8 to 13 in the nested
            /// Rest tuple, still accessed as Item8 to Item13.
            /// </summary>
            internal (global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel) bfz(global::System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // The eleventh element is a decimal with precision 4 and scale 1, so it holds four
                // digits with one after the point. 123.4 fits, but 1234.5 needs five digits and is
                // out of range. The ninth element is an optional string of up to 2000 characters
                // and the tenth an optional int; all the others are NOT NULL.
                return (c.Guid(nullable: false), c.Int(nullable: false), c.Boolean(nullable: false), c.Boolean(nullable: false), c.Boolean(nullable: false), c.Boolean(nullable: false), c.Int(nullable: false), c.Boolean(nullable: false), c.String(maxLength: 2000), c.Int(), c.Decimal(nullable: false, precision: 4, scale: 1), c.Boolean(nullable: false), c.Boolean(nullable: false));
            }

            /// <summary>
            /// Two required GUIDs followed by a required int.
            /// </summary>
            internal global::System.ValueTuple<global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel> bga(global::System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                return new global::System.ValueTuple<global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel>(c.Guid(nullable: false), c.Guid(nullable: false), c.Int(nullable: false));
            }

            /// <summary>
            /// An identity int, a required non-Unicode string of up to 30 characters, and an
            /// optional non-Unicode string of up to 60; bgg returns the same list.
            /// </summary>
            internal global::System.ValueTuple<global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel> bgb(global::System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                return new global::System.ValueTuple<global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel>(c.Int(nullable: false, identity: true), c.String(nullable: false, maxLength: 30, unicode: false), c.String(maxLength: 60, unicode: false));
            }

            /// <summary>
            /// An identity int, a required int and a required boolean.
            /// </summary>
            internal global::System.ValueTuple<global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel> bgc(global::System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                return new global::System.ValueTuple<global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel>(c.Int(nullable: false, identity: true), c.Int(nullable: false), c.Boolean(nullable: false));
            }

            /// <summary>
            /// Builds the same thirteen columns in the same order as bfz, including the
            /// decimal(4,1) eleventh element.
            /// </summary>
            internal (global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel) bgd(global::System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                return (c.Guid(nullable: false), c.Int(nullable: false), c.Boolean(nullable: false), c.Boolean(nullable: false), c.Boolean(nullable: false), c.Boolean(nullable: false), c.Int(nullable: false), c.Boolean(nullable: false), c.String(maxLength: 2000), c.Int(), c.Decimal(nullable: false, precision: 4, scale: 1), c.Boolean(nullable: false), c.Boolean(nullable: false));
            }

            /// <summary>
            /// Two required GUIDs and a nullable GUID as the third element.
            /// </summary>
            internal global::System.ValueTuple<global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel> bge(global::System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                return new global::System.ValueTuple<global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel>(c.Guid(nullable: false), c.Guid(nullable: false), c.Guid());
            }

            /// <summary>
            /// A required int and a required non-Unicode string of at most 30 characters.
            /// </summary>
            internal global::System.ValueTuple<global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel> bgf(global::System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                return new global::System.ValueTuple<global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel>(c.Int(nullable: false), c.String(nullable: false, maxLength: 30, unicode: false));
            }

            /// <summary>
            /// Identical to bgb: an identity int, a required 30-character and an optional
            /// 60-character non-Unicode string.
            /// </summary>
            internal global::System.ValueTuple<global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel> bgg(global::System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                return new global::System.ValueTuple<global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel>(c.Int(nullable: false, identity: true), c.String(nullable: false, maxLength: 30, unicode: false), c.String(maxLength: 60, unicode: false));
            }

            /// <summary>
            /// Nine elements, so the eighth and ninth sit in the nested Rest tuple.
            /// </summary>
            internal (global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel, global::System.Data.Entity.Migrations.Model.ColumnModel) bgh(global::System.Data.Entity.Migrations.Builders.ColumnBuilder c)
            {
                // Only the first two GUIDs and the first double are required. From the fourth
                // element on, every column is nullable: a non-Unicode string of up to 30
                // characters, a Unicode string of up to 50, two ints, a double and a final int.
                return (c.Guid(nullable: false), c.Guid(nullable: false), c.Double(nullable: false), c.String(maxLength: 30, unicode: false), c.String(maxLength: 50), c.Int(), c.Int(), c.Double(), c.Int());
            }
        }
    }
}
