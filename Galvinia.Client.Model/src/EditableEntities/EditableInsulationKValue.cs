/*
 * Makes an insulation K value record editable through two properties, an integer temperature and a
 * double thermal conductivity. Both write through to the wrapped entity and raise change
 * notifications named by the entity's PropertyMembers enum. The save, restore and reset hooks keep
 * a two-field snapshot, so the entity can be put back to the values captured at the last save.
 */
using System;
using System.Collections.Generic;
using Galvinia.Common.DomainObjects.DataObjects;
using Entity = Galvinia.Common.DomainObjects.DataObjects.InsulationKValue;

namespace Galvinia.Client.Model.EditableEntities
{
    public class EditableInsulationKValue : EditableDetailEntity<Entity>
    {
        #region Old Value Holders
        private int _KValueTempOld;
        private double _ThermalConductivityOld;
        #endregion

        #region Public Properties

        #region Unique Identifier

        public Guid InsulationKValueID
        {
            get
            {
                return Entity.InsulationKValueID;
            }
        }

        #endregion

        #region KValueTemp

        /// <summary>
        /// KValueTemp is an int; the setter takes any int value and does no range check here.
        /// </summary>
        public int KValueTemp
        {
            get
            {
                return Entity.KValueTemp;
            }

            set
            {
                Entity.KValueTemp = value;
                RaisePropertyChanged(Entity.PropertyMembers.KValueTemp);
            }
        }

        #endregion

        #region ThermalConductivity

        public double ThermalConductivity
        {
            get
            {
                return Entity.ThermalConductivity;
            }

            set
            {
                Entity.ThermalConductivity = value;
                RaisePropertyChanged(Entity.PropertyMembers.ThermalConductivity);
            }
        }

        #endregion

        #region IEditableEntity<InsulationKValue>

        /// <summary>
        /// Yields PickList_Description, KValueTemp and ThermalConductivity, in that order, each
        /// time it is enumerated; the ID is not editable.
        /// </summary>
        public override IEnumerable<Enum> EditablePropertyMembers
        {
            get
            {
                yield return Entity.PropertyMembers.PickList_Description;
                yield return Entity.PropertyMembers.KValueTemp;
                yield return Entity.PropertyMembers.ThermalConductivity;
            }
        }

        #endregion

        #endregion

        #region Constructors

        public EditableInsulationKValue()
        {
        }

        public EditableInsulationKValue(Entity insulationKValue) : base(insulationKValue)
        {
        }

        #endregion

        #region Protected Methods/Functions
        protected override void SaveOldValues()
        {
            _KValueTempOld = Entity.KValueTemp;
            _ThermalConductivityOld = Entity.ThermalConductivity;
        }

        /// <summary>
        /// Assigns the entity members directly, so no notification is raised for the restored
        /// values.
        /// </summary>
        protected override void RestoreOldValues()
        {
            Entity.KValueTemp = _KValueTempOld;
            Entity.ThermalConductivity = _ThermalConductivityOld;
        }

        /// <summary>
        /// Sets the holders to 0 and 0.0, which is what a restore would write if no save came
        /// between the reset and the restore.
        /// </summary>
        protected override void ResetOldValues()
        {
            _KValueTempOld = 0;
            _ThermalConductivityOld = 0.0d;
        }
        #endregion
    }
}
