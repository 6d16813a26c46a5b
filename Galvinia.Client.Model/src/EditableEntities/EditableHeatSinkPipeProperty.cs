/*
 * Wraps a heat-sink pipe property record so an editor can change it. Each public property reads
 * and writes straight through to the wrapped entity held by the EditableDetailEntity base. Each
 * setter raises a change notification named by a value of the entity's PropertyMembers enum, and
 * EditablePropertyMembers lists which of those members count as editable. The private holders keep
 * a snapshot of the entity's values: SaveOldValues copies from the entity into the holders,
 * RestoreOldValues copies them back, and ResetOldValues clears them. A restore therefore only
 * returns meaningful values if a save came before it.
 */
using System;
using System.Collections.Generic;
using Galvinia.Common.DomainObjects.DataObjects;
using Entity = Galvinia.Common.DomainObjects.DataObjects.HeatSinkPipeProperty;

namespace Galvinia.Client.Model.EditableEntities
{
    public class EditableHeatSinkPipeProperty : EditableDetailEntity<Entity>
    {
        #region Old Value Holders

        /// <summary>
        /// The snapshot fields match the entity members' types one for one, and are nullable where
        /// the entity member is nullable, so a save followed by a restore brings null back as null.
        /// </summary>
        private double _PipeSizeOld;
        private double _MaxRecommendedLengthOld;
        private double? _HeaterLengthOld;
        private double? _EquivalentPipeLengthOld;
        private double? _FaceToFaceDimensionOld;
        private double? _FlangeDiameterOld;
        private double? _StemDiameterOld;
        private double? _FinThermalConductivityOld;
        /// <summary>
        /// _SupportLength, _SupportThickness and _Deprecated belong to the same snapshot even
        /// without the Old suffix; SaveOldValues, RestoreOldValues and ResetOldValues treat them
        /// exactly like the other holders.
        /// </summary>
        private double? _SupportLength;
        private double? _SupportThickness;
        private double? _NotchLengthOld;
        private double? _NotchDepthOld;
        private int? _TotalWattsOld;
        private bool _Deprecated;

        #endregion

        #region Public Properties

        #region Unique Identifier

        /// <summary>
        /// Read-only: the identifier is never written through this wrapper and is not part of the
        /// snapshot.
        /// </summary>
        public Guid HeatSinkPipePropertyID
        {
            get
            {
                return Entity.HeatSinkPipePropertyID;
            }
        }

        #endregion

        #region PipeSize

        public double PipeSize
        {
            get
            {
                return Entity.PipeSize;
            }

            // The value is written before the notification is raised, so a listener that reads
            // PipeSize sees the new value; there is no equality check, so assigning the current
            // value again still raises the event.
            set
            {
                Entity.PipeSize = value;
                RaisePropertyChanged(Entity.PropertyMembers.PipeSize);
            }
        }

        #endregion

        #region MaxRecommendedLength

        public double MaxRecommendedLength
        {
            get
            {
                return Entity.MaxRecommendedLength;
            }

            set
            {
                Entity.MaxRecommendedLength = value;
                RaisePropertyChanged(Entity.PropertyMembers.MaxRecommendedLength);
            }
        }

        #endregion

        #region HeaterLength

        /// <summary>
        /// Nullable members take null and pass it to the entity unchanged, and the notification is
        /// raised the same way as for any other value.
        /// </summary>
        public double? HeaterLength
        {
            get
            {
                return Entity.HeaterLength;
            }

            set
            {
                Entity.HeaterLength = value;
                RaisePropertyChanged(Entity.PropertyMembers.HeaterLength);
            }
        }

        #endregion

        #region EquivalentPipeLength

        public double? EquivalentPipeLength
        {
            get
            {
                return Entity.EquivalentPipeLength;
            }

            set
            {
                Entity.EquivalentPipeLength = value;
                RaisePropertyChanged(Entity.PropertyMembers.EquivalentPipeLength);
            }
        }

        #endregion

        #region FaceToFaceDimension

        public double? FaceToFaceDimension
        {
            get
            {
                return Entity.FaceToFaceDimension;
            }

            set
            {
                Entity.FaceToFaceDimension = value;
                RaisePropertyChanged(Entity.PropertyMembers.FaceToFaceDimension);
            }
        }

        #endregion

        #region FlangeDiameter

        public double? FlangeDiameter
        {
            get
            {
                return Entity.FlangeDiameter;
            }

            set
            {
                Entity.FlangeDiameter = value;
                RaisePropertyChanged(Entity.PropertyMembers.FlangeDiameter);
            }
        }

        #endregion

        #region StemDiameter

        public double? StemDiameter
        {
            get
            {
                return Entity.StemDiameter;
            }

            set
            {
                Entity.StemDiameter = value;
                RaisePropertyChanged(Entity.PropertyMembers.StemDiameter);
            }
        }

        #endregion

        #region FinThermalConductivity

        public double? FinThermalConductivity
        {
            get
            {
                return Entity.FinThermalConductivity;
            }

            set
            {
                Entity.FinThermalConductivity = value;
                RaisePropertyChanged(Entity.PropertyMembers.FinThermalConductivity);
            }
        }

        #endregion

        #region Support Length

        public double? SupportLength
        {
            get
            {
                return Entity.SupportLength;
            }
            set
            {
                Entity.SupportLength = value;
                RaisePropertyChanged(Entity.PropertyMembers.SupportLength);
            }
        }

        #endregion

        #region Support Thickness

        public double? SupportThickness
        {
            get
            {
                return Entity.SupportThickness;
            }
            set
            {
                Entity.SupportThickness = value;
                RaisePropertyChanged(Entity.PropertyMembers.SupportThickness);
            }
        }

        #endregion

        #region NotchLength

        public double? NotchLength
        {
            get
            {
                return Entity.NotchLength;
            }

            set
            {
                Entity.NotchLength = value;
                RaisePropertyChanged(Entity.PropertyMembers.NotchLength);
            }
        }

        #endregion

        #region NotchDepth

        public double? NotchDepth
        {
            get
            {
                return Entity.NotchDepth;
            }

            set
            {
                Entity.NotchDepth = value;
                RaisePropertyChanged(Entity.PropertyMembers.NotchDepth);
            }
        }

        #endregion

        #region TotalWatts

        /// <summary>
        /// TotalWatts is the only integer member; its holder is int? so that null survives a save
        /// and restore.
        /// </summary>
        public int? TotalWatts
        {
            get
            {
                return Entity.TotalWatts;
            }

            set
            {
                Entity.TotalWatts = value;
                RaisePropertyChanged(Entity.PropertyMembers.TotalWatts);
            }
        }

        #endregion

        #region Deprecated

        /// <summary>
        /// Deprecated is listed in EditablePropertyMembers and captured in the snapshot, so it
        /// takes part in the same save and restore as the dimension values.
        /// </summary>
        public bool Deprecated
        {
            get
            {
                return Entity.Deprecated;
            }

            set
            {
                Entity.Deprecated = value;
                RaisePropertyChanged(Entity.PropertyMembers.Deprecated);
            }
        }
        #endregion

        #region IEditableEntity<HeatSinkPipeProperty>

        /// <summary>
        /// This is an iterator, so the sequence is rebuilt, in the order shown, each time it is
        /// enumerated. Description comes first although this class wraps no property for it;
        /// HeatSinkPipePropertyID is left out, in line with its lack of a setter.
        /// </summary>
        public override IEnumerable<Enum> EditablePropertyMembers
        {
            get
            {
                yield return Entity.PropertyMembers.Description;
                yield return Entity.PropertyMembers.PipeSize;
                yield return Entity.PropertyMembers.MaxRecommendedLength;
                yield return Entity.PropertyMembers.HeaterLength;
                yield return Entity.PropertyMembers.EquivalentPipeLength;
                yield return Entity.PropertyMembers.FaceToFaceDimension;
                yield return Entity.PropertyMembers.FlangeDiameter;
                yield return Entity.PropertyMembers.StemDiameter;
                yield return Entity.PropertyMembers.FinThermalConductivity;
                yield return Entity.PropertyMembers.SupportLength;
                yield return Entity.PropertyMembers.SupportThickness;
                yield return Entity.PropertyMembers.NotchLength;
                yield return Entity.PropertyMembers.NotchDepth;
                yield return Entity.PropertyMembers.TotalWatts;
                yield return Entity.PropertyMembers.Deprecated;
            }
        }

        #endregion
        #endregion
        #region Constructors
        /// <summary>
        /// Adds no setup beyond what the base class's parameterless constructor does.
        /// </summary>
        public EditableHeatSinkPipeProperty()
        {
        }

        /// <summary>
        /// Hands the record to the base constructor; every accessor in this class works on the
        /// Entity that the base exposes.
        /// </summary>
        public EditableHeatSinkPipeProperty(Entity heatSinkPipeProperty) : base(heatSinkPipeProperty)
        {
        }
        #endregion

        #region Protected Methods/Functions
        /// <summary>
        /// Copies every member that has a setter in this class into its holder. A later
        /// RestoreOldValues returns the entity to the values as they stood at the most recent call
        /// here.
        /// </summary>
        protected override void SaveOldValues()
        {
            _PipeSizeOld = Entity.PipeSize;
            _MaxRecommendedLengthOld = Entity.MaxRecommendedLength;
            _HeaterLengthOld = Entity.HeaterLength;
            _EquivalentPipeLengthOld = Entity.EquivalentPipeLength;
            _FaceToFaceDimensionOld = Entity.FaceToFaceDimension;
            _FlangeDiameterOld = Entity.FlangeDiameter;
            _StemDiameterOld = Entity.StemDiameter;
            _FinThermalConductivityOld = Entity.FinThermalConductivity;
            _SupportLength = Entity.SupportLength;
            _SupportThickness = Entity.SupportThickness;
            _NotchLengthOld = Entity.NotchLength;
            _NotchDepthOld = Entity.NotchDepth;
            _TotalWattsOld = Entity.TotalWatts;
            _Deprecated = Entity.Deprecated;
        }

        /// <summary>
        /// Writes the snapshot back through the entity's own members, not through this class's
        /// setters, so the restore itself raises no change notifications.
        /// </summary>
        protected override void RestoreOldValues()
        {
            Entity.PipeSize = _PipeSizeOld;
            Entity.MaxRecommendedLength = _MaxRecommendedLengthOld;
            Entity.HeaterLength = _HeaterLengthOld;
            Entity.EquivalentPipeLength = _EquivalentPipeLengthOld;
            Entity.FaceToFaceDimension = _FaceToFaceDimensionOld;
            Entity.FlangeDiameter = _FlangeDiameterOld;
            Entity.StemDiameter = _StemDiameterOld;
            Entity.FinThermalConductivity = _FinThermalConductivityOld;
            Entity.SupportLength = _SupportLength;
            Entity.SupportThickness = _SupportThickness;
            Entity.NotchLength = _NotchLengthOld;
            Entity.NotchDepth = _NotchDepthOld;
            Entity.TotalWatts = _TotalWattsOld;
            Entity.Deprecated = _Deprecated;
        }

        /// <summary>
        /// Zeroes every holder, the nullable ones included, with 0.0 or 0 and not null, and sets
        /// _Deprecated to false. A RestoreOldValues that follows without a save in between would
        /// write 0 into members such as HeaterLength even if they held null before.
        /// </summary>
        protected override void ResetOldValues()
        {
            _PipeSizeOld = 0.0d;
            _MaxRecommendedLengthOld = 0.0d;
            _HeaterLengthOld = 0.0d;
            _EquivalentPipeLengthOld = 0.0d;
            _FaceToFaceDimensionOld = 0.0d;
            _FlangeDiameterOld = 0.0d;
            _StemDiameterOld = 0.0d;
            _FinThermalConductivityOld = 0.0d;
            _SupportLength = 0.0d;
            _SupportThickness = 0.0d;
            _NotchLengthOld = 0.0d;
            _NotchDepthOld = 0.0d;
            _TotalWattsOld = 0;
            _Deprecated = false;
        }
        #endregion
    }
}
