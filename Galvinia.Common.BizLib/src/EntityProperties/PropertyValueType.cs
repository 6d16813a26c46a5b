/*
 * Value kinds of an entity property. List and Combo share EntityList's value, CascadingLookup2 and
 * CascadingLookup3 alias the two- and three-level lists, and Text aliases String. Each alias is
 * therefore indistinguishable from its target at runtime.
 */
#region Using Directives

using System;
using System.Linq.Expressions;
using Galvinia.Common.Base;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;

#endregion Using Directives

namespace Galvinia.Common.BizLib.EntityProperties
{
    public enum PropertyValueType
    {
        EntityList,
        TwoLevelEntityList,
        ThreeLevelEntityList,
        String,
        Unit,
        Boolean,
        BooleanList,
        Decimal,
        Image,
        List = EntityList,
        Combo = EntityList,
        CascadingLookup2 = TwoLevelEntityList,
        CascadingLookup3 = ThreeLevelEntityList,
        Text = String
    }
}
