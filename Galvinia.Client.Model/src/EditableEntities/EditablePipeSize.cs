/*
 * Makes a pipe size record editable: the nominal, inner and outer diameters are read/write
 * properties that write through to the wrapped entity and raise change notifications named by the
 * entity's PropertyMembers enum. The record's own ID and its pipe type's ID are exposed read-only.
 * A three-field snapshot, filled by SaveOldValues and written back by RestoreOldValues, lets the
 * diameters be returned to their saved values.
 */
using System;
using System.Collections.Generic;
using Galvinia.Common.DomainObjects.DataObjects;
using Entity = Galvinia.Common.DomainObjects.DataObjects.PipeSize;

namespace Galvinia.Client.Model.EditableEntities
{
    public class EditablePipeSize : EditableDetailEntity<Entity>
    {
        #region Old Value Holders
        private double _NominalDiameterOld;
        private double _ActualInnerDiameterOld;
        private double _ActualOuterDiameterOld;
        #endregion

        #region Public Properties

        #region Unique Identifier

        public Guid PipeSizeID
        {
            get
            {
                return Entity.PipeSizeID;
            }
        }

        #endregion

        #region PipeTypeID

        /// <summary>
        /// Read from the related PipeType, not stored on the size record, so reading it requires
        /// Entity.PipeType to be non-null. It has no setter, is not listed as editable and is not
        /// part of the snapshot.
        /// </summary>
        public Guid PipeTypeID
        {
            get
            {
                return Entity.PipeType.ID;
            }
        }

        #endregion

        #region NominalDiameter

        public double NominalDiameter
        {
            get
            {
                return Entity.NominalDiameter;
            }

            // Writes and then notifies; assigning an unchanged value still raises the event.
            set
            {
                Entity.NominalDiameter = value;
                RaisePropertyChanged(Entity.PropertyMembers.NominalDiameter);
            }
        }

        #endregion

        #region ActualInnerDiameter

        public double ActualInnerDiameter
        {
            get
            {
                return Entity.ActualInnerDiameter;
            }

            set
            {
                Entity.ActualInnerDiameter = value;
                RaisePropertyChanged(Entity.PropertyMembers.ActualInnerDiameter);
            }
        }

        #endregion

        #region ActualOuterDiameter

        public double ActualOuterDiameter
        {
            get
            {
                return Entity.ActualOuterDiameter;
            }

            set
            {
                Entity.ActualOuterDiameter = value;
                RaisePropertyChanged(Entity.PropertyMembers.ActualOuterDiameter);
            }
        }

        #endregion

        #region IEditableEntity<PipeSize>

        /// <summary>
        /// Lazily yields PickList_Description and the three diameters; neither ID is included.
        /// </summary>
        public override IEnumerable<Enum> EditablePropertyMembers
        {
            get
            {
                yield return Entity.PropertyMembers.PickList_Description;
                yield return Entity.PropertyMembers.NominalDiameter;
                yield return Entity.PropertyMembers.ActualInnerDiameter;
                yield return Entity.PropertyMembers.ActualOuterDiameter;
            }
        }

        #endregion

        #endregion

        #region Constructors

        public EditablePipeSize()
        {
            
        }

        public EditablePipeSize(Entity pipeSize) : base(pipeSize)
        {
        }

        #endregion

        #region Protected Methods/Functions
        protected override void SaveOldValues()
        {
            _NominalDiameterOld = Entity.NominalDiameter;
            _ActualInnerDiameterOld = Entity.ActualInnerDiameter;
            _ActualOuterDiameterOld = Entity.ActualOuterDiameter;
        }

        /// <summary>
        /// Writes the saved diameters straight to the entity, bypassing the setters, so no
        /// notifications are raised.
        /// </summary>
        protected override void RestoreOldValues()
        {
            Entity.NominalDiameter = _NominalDiameterOld;
            Entity.ActualInnerDiameter = _ActualInnerDiameterOld;
            Entity.ActualOuterDiameter = _ActualOuterDiameterOld;
        }

        /// <summary>
        /// Clears all three holders to 0.0, which is what a restore would write if no save came
        /// first.
        /// </summary>
        protected override void ResetOldValues()
        {
            _NominalDiameterOld = 0.0d;
            _ActualInnerDiameterOld = 0.0d;
            _ActualOuterDiameterOld = 0.0d;
        }
        #endregion
    }
}
