/*
 * Replaces each radio group item's value with the matching entity from a table or sequence, looked
 * up by integer ID. An item that already holds an entity contributes that entity's ID; any other
 * value is converted to an int. Calling again after items hold entities therefore resolves them
 * afresh against the source. Both overloads behave the same way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using System.Data.Linq;
using Galvinia.Common.DomainObjects.Interfaces;

namespace DevExpress.XtraEditors
{
    public static class RadioGroupExtensions
    {
        public static void BindRadioGroupItems<T>(this Table<T> table, RadioGroup rg) where T : class, IKeyEntity<int>
        {
            foreach (DevExpress.XtraEditors.Controls.RadioGroupItem rgi in rg.Properties.Items)
            {
                int id;
                IKeyEntity<int> iKE = rgi.Value as IKeyEntity<int>;
                if (iKE != null)
                {
                    id = iKE.ID;
                }
                else
                {
                    id = Convert.ToInt32(rgi.Value);
                }
 
                // Single throws when no entity or more than one entity has the ID, so every item
                // value must match exactly one row; for example, value 3 needs exactly one entity
                // with ID 3.
                rgi.Value = table.Single(ke => ke.ID == id);
            }
        }

        public static void BindRadioGroupItems<T>(this IEnumerable<T> table, RadioGroup rg) where T : class, IKeyEntity<int>
        {
            foreach (DevExpress.XtraEditors.Controls.RadioGroupItem rgi in rg.Properties.Items)
            {
                int id;
                IKeyEntity<int> iKE = rgi.Value as IKeyEntity<int>;
                if (iKE != null)
                {
                    id = iKE.ID;
                }
                else
                {
                    id = Convert.ToInt32(rgi.Value);
                }

                rgi.Value = table.Single(ke => ke.ID == id);
            }
        }
    }
}
