/*
 * Makes an insulation dimension record editable by exposing its four numeric members as read/write
 * properties. Each setter writes through to the wrapped entity and raises a change notification
 * named by the entity's PropertyMembers enum. SaveOldValues snapshots those four values into
 * private holders, RestoreOldValues writes them back, and ResetOldValues sets the holders to 0.0.
 */
using System;
using System.Collections.Generic;
using Galvinia.Common.DomainObjects.DataObjects;
using Entity = Galvinia.Common.DomainObjects.DataObjects.InsulationDimension;

namespace Galvinia.Client.Model.EditableEntities
{
    public class EditableInsulationDimension : EditableDetailEntity<Entity>
    {
        #region Old Value Holders
        /// <summary>
        /// The snapshot covers only the four editable numbers; the ID and the description are not
        /// captured, so a restore leaves them as they are.
        /// </summary>
        private double _NominalInsulationSizeOld;
        private double _ThicknessOld;
        private double _ActualInnerDiameterOld;
        private double _ActualOuterDiameterOld;
        #endregion

        #region Public Properties

        #region Unique Identifier

        public Guid InsulationDimensionID
        {
            get
            {
                return Entity.InsulationDimensionID;
            }
        }

        #endregion

        #region NominalInsulationSize

        public double NominalInsulationSize
        {
            get
            {
                return Entity.NominalInsulationSize;
            }

            // Writes first and then notifies, with no check for an unchanged value, so every
            // assignment raises the event.
            set
            {
                Entity.NominalInsulationSize = value;
                RaisePropertyChanged(Entity.PropertyMembers.NominalInsulationSize);
            }
        }

        #endregion

        #region Thickness
        public double Thickness
        {
            get
            {
                return Entity.Thickness;
            }

            set
            {
                Entity.Thickness = value;
                RaisePropertyChanged(Entity.PropertyMembers.Thickness);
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

        #region IEditableEntity<InsulationDimension>

        /// <summary>
        /// Lazily yields the members an editor may change. PickList_Description is listed although
        /// this class wraps no property for it, and InsulationDimensionID is left out.
        /// </summary>
        public override IEnumerable<Enum> EditablePropertyMembers
        {
            get
            {
                yield return Entity.PropertyMembers.PickList_Description;
                yield return Entity.PropertyMembers.NominalInsulationSize;
                yield return Entity.PropertyMembers.Thickness;
                yield return Entity.PropertyMembers.ActualInnerDiameter;
                yield return Entity.PropertyMembers.ActualOuterDiameter;
            }
        }

        #endregion

        #endregion

        #region Constructors

        public EditableInsulationDimension()
        {
            
        }

        public EditableInsulationDimension(Entity insulationDimension) : base(insulationDimension)
        {
        }

        #endregion

        #region Protected Methods/Functions
        protected override void SaveOldValues()
        {
            _NominalInsulationSizeOld = Entity.NominalInsulationSize;
            _ThicknessOld = Entity.Thickness;
            _ActualInnerDiameterOld = Entity.ActualInnerDiameter;
            _ActualOuterDiameterOld = Entity.ActualOuterDiameter;
        }

        /// <summary>
        /// Assigns the entity members directly, bypassing the setters above, so the restore raises
        /// no change notifications.
        /// </summary>
        protected override void RestoreOldValues()
        {
            Entity.NominalInsulationSize = _NominalInsulationSizeOld;
            Entity.Thickness = _ThicknessOld;
            Entity.ActualInnerDiameter = _ActualInnerDiameterOld;
            Entity.ActualOuterDiameter = _ActualOuterDiameterOld;
        }

        /// <summary>
        /// All holders are non-nullable doubles, so after a reset a restore would write 0.0 into
        /// every dimension.
        /// </summary>
        protected override void ResetOldValues()
        {
            _NominalInsulationSizeOld = 0.0d;
            _ThicknessOld = 0.0d;
            _ActualInnerDiameterOld = 0.0d;
            _ActualOuterDiameterOld = 0.0d;
        }
        #endregion
    }
}
