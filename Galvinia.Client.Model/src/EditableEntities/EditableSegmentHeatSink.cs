/*
 * Wraps a SegmentHeatSink so a form can change its values and then either keep or discard them.
 * Values are copied into private edit fields, and each setter ignores writes unless BeginEdit has
 * opened an edit; EndEdit writes the fields back and CancelEdit reloads them. Choices cascade
 * downward: picking a type clears the calculation, picking a calculation clears the heat sink and
 * pipe property, and picking a heat sink selects the nearest-sized active pipe property.
 * SpecifySpacing resets SupportSpacing, which in turn recomputes Quantity from the segment's pipe
 * length.
 */
using System;
using System.ComponentModel;
using System.Linq;
using Galvinia.Common.DomainObjects.DataObjects;

namespace Galvinia.Client.Model.EditableEntities
{
    public class EditableSegmentHeatSink : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Gate checked first by every setter: while false, assignments are dropped without raising
        /// PropertyChanged.
        /// </summary>
        private bool m_bIsEditing;
        private HeatSink m_editHeatSink;
        private HeatSinkCableCalculation m_editHeatSinkCableCalculation;
        private HeatSinkType m_editHeatSinkType;
        private HeatSinkPipeProperty m_editHeatSinkPipeProperty;
        private int m_editQuantity;
        private decimal m_editAllowanceMultiplier;
        private bool m_editSpecifySpacing;
        private double? m_editSupportSpacing;

        public EditableSegmentHeatSink()
        {
            ResetEditValues();
        }

        /// <summary>
        /// ResetEditValues runs last and fills the edit fields from shs, whose HeatSinkPipeProperty
        /// must be non-null because its HeatSink is read both here and in the reset.
        /// </summary>
        public EditableSegmentHeatSink(SegmentHeatSink shs)
        {
            SegmentHeatSink = shs;
            Segment = SegmentHeatSink.Segment;
            SegmentHeatSinkID = SegmentHeatSink.SegmentHeatSinkID;
            HeatSinkCableCalculation = shs.HeatSinkPipeProperty.HeatSink.HeatSinkCableCalculation;
            HeatSinkType = shs.HeatSinkPipeProperty.HeatSink.HeatSinkType;
            AllowanceMultiplier = shs.AllocationMultiplier;
            ResetEditValues();
        }

        #region Properties
        
        public SegmentHeatSink SegmentHeatSink { get; private set; }

        public Segment Segment { get; set; }

        public Guid SegmentHeatSinkID { get; set; }

        public HeatSinkCableCalculation HeatSinkCableCalculation
        {
            // While no calculation is held, it is taken from the selected heat sink, so after a
            // reset it follows HeatSink until a setter replaces it.
            get
            {
                if (m_editHeatSinkCableCalculation == null && HeatSink != null)
                {
                    m_editHeatSinkCableCalculation = HeatSink.HeatSinkCableCalculation;
                }
                return m_editHeatSinkCableCalculation;
            }
            set
            {
                if (!m_bIsEditing) return;
                m_editHeatSinkCableCalculation = value;
                RaisePropertyChanged("HeatSinkCableCalculation");
                // A non-null calculation discards the heat sink and pipe property, so no heat sink
                // chosen under another calculation stays selected; assigning null keeps them.
                if (m_editHeatSinkCableCalculation != null)
                {
                    HeatSink = null;
                    HeatSinkPipeProperty = null;
                }
            }
        }

        public HeatSinkType HeatSinkType
        {
            get
            {
                if (m_editHeatSinkType == null && HeatSinkCableCalculation != null && HeatSink != null)
                {
                    m_editHeatSinkType = HeatSink.HeatSinkType;
                }
                return m_editHeatSinkType;
            }
            // Choosing a type clears the calculation, HeatSink and HeatSinkPipeProperty.
            set
            {
                if (!m_bIsEditing) return;
                m_editHeatSinkType = value;
                RaisePropertyChanged("HeatSinkType");
                if (m_editHeatSinkType != null)
                {
                    HeatSinkCableCalculation = null;
                    HeatSink = null;
                    HeatSinkPipeProperty = null;
                }
            }
        }

        public HeatSink HeatSink
        {
            get
            {
                return m_editHeatSink;
            }
            set
            {
                Project prj = Segment.Circuit.Project;
                if (!m_bIsEditing) return;
                m_editHeatSink = value;
                RaisePropertyChanged("HeatSink");
                if (m_editHeatSink != null)
                {
                    // An existing pipe property that belongs to another heat sink is replaced by
                    // the new heat sink's active entry nearest in pipe size: for old size 2 and
                    // active sizes 1, 2.5 and 3, the distances are 1, 0.5 and 1, so 2.5 is picked.
                    // If there are no active entries, FirstOrDefault leaves it null.
                    if (HeatSinkPipeProperty != null)
                    {
                        if (HeatSinkPipeProperty.HeatSink != m_editHeatSink)
                        {
                            var oldPipeSize = HeatSinkPipeProperty.PipeSize;
                            HeatSinkPipeProperty = m_editHeatSink.GetActiveHeatSinks(prj)
                                .OrderBy(hspp => Math.Abs(hspp.PipeSize - oldPipeSize)).FirstOrDefault();
                            return;
                        }
                    }
                    else if (Segment.PipeSize != null)
                    {
                        // With no pipe property yet, the entry closest to the segment's nominal
                        // diameter is chosen; a segment without a pipe size leaves the pipe
                        // property null.
                        HeatSinkPipeProperty = m_editHeatSink.GetActiveHeatSinks(prj).OrderBy(
                                hspp => Math.Abs(hspp.PipeSize - Segment.PipeSize.NominalDiameter))
                            .FirstOrDefault();
                    }
                }
            }
        }


        public HeatSinkPipeProperty HeatSinkPipeProperty
        {
            get
            {
                return m_editHeatSinkPipeProperty;
            }
            set
            {
                if (!m_bIsEditing) return;
                m_editHeatSinkPipeProperty = value;
                RaisePropertyChanged("HeatSinkPipeProperty");
            }
        }


        public int Quantity
        {
            get
            {
                return m_editQuantity;
            }
            set
            {
                if (!m_bIsEditing) return;
                m_editQuantity = value;
                RaisePropertyChanged("Quantity");
            }
        }

        public decimal AllowanceMultiplier
        {
            get
            {
                return m_editAllowanceMultiplier;
            }
            set
            {
                if (!m_bIsEditing) return;
                m_editAllowanceMultiplier = value;
                RaisePropertyChanged("AllowanceMultiplier");
            }
        }

        public bool SpecifySpacing
        {
            get
            {
                return m_editSpecifySpacing;
            }
            set
            {
                if (!m_bIsEditing) return;
                m_editSpecifySpacing = value;
                RaisePropertyChanged("SpecifySpacing");
                // Turning spacing on sets SupportSpacing to 0, and its setter then sets Quantity
                // to 0; turning it off sets SupportSpacing to null and leaves Quantity unchanged.
                SupportSpacing = value
                    ? (double?)0
                    : null;
            }
        }

        public double? SupportSpacing
        {
            get
            {
                return m_editSupportSpacing;
            }
            set
            {
                if (!m_bIsEditing) return;
                m_editSupportSpacing = value;
                RaisePropertyChanged("SupportSpacing");
                if (value != null)
                {
                    // Quantity is the pipe length divided by the spacing, rounded up: length 25
                    // with spacing 10 gives 2.5, so 3. A spacing of 0 gives 0 instead of dividing.
                    Quantity = (int)Math.Ceiling(value != 0 ? Segment.PipeLength / value.Value : 0);
                }
            }
        }

        #endregion

        #region IEditableObject
        
        /// <summary>
        /// Only opens the gate; no snapshot is taken, because the edit fields already hold the
        /// values from construction or from the last commit or cancel.
        /// </summary>
        public void BeginEdit()
        {
            if (!m_bIsEditing)
            {
                m_bIsEditing = true;
            }
        }

        /// <summary>
        /// Reloads the edit fields from SegmentHeatSink, or the defaults if none exists yet;
        /// outside an edit it does nothing.
        /// </summary>
        public void CancelEdit()
        {
            if (m_bIsEditing)
            {
                ResetEditValues();
                m_bIsEditing = false;
            }
        }

        public void EndEdit()
        {
            if (m_bIsEditing)
            {
                // A wrapper built without a SegmentHeatSink creates one here from the Segment and
                // SegmentHeatSinkID set beforehand, and later edits update that same object.
                if (SegmentHeatSink == null)
                {
                    SegmentHeatSink = new SegmentHeatSink
                        {
                            SegmentHeatSinkID = SegmentHeatSinkID, 
                            Segment = Segment 
                        };
                }
                CommitEditValues();
                m_bIsEditing = false;
            }
        }

        #endregion

        #region Helper functions

        /// <summary>
        /// The heat sink, calculation and type are not stored; the heat sink is recovered from the
        /// pipe property on the next reset.
        /// </summary>
        private void CommitEditValues()
        {
            SegmentHeatSink.HeatSinkPipeProperty = m_editHeatSinkPipeProperty;
            SegmentHeatSink.SpecifySpacing = m_editSpecifySpacing;
            SegmentHeatSink.Quantity = m_editQuantity;
            SegmentHeatSink.AllocationMultiplier = m_editAllowanceMultiplier;
            SegmentHeatSink.SupportSpacing = m_editSupportSpacing;
        }

        /// <summary>
        /// Defaults are quantity 0, multiplier 1, no spacing. The calculation and type fields are
        /// left as they are; their getters refill them from HeatSink while they are null.
        /// </summary>
        private void ResetEditValues()
        {
            if (SegmentHeatSink != null)
            {
                m_editHeatSink = SegmentHeatSink.HeatSinkPipeProperty.HeatSink;
                m_editHeatSinkPipeProperty = SegmentHeatSink.HeatSinkPipeProperty;
                m_editQuantity = SegmentHeatSink.Quantity;
                m_editAllowanceMultiplier = SegmentHeatSink.AllocationMultiplier;
                m_editSpecifySpacing = SegmentHeatSink.SpecifySpacing;
                m_editSupportSpacing = SegmentHeatSink.SupportSpacing;
            }
            else
            {
                m_editHeatSink = null;
                m_editHeatSinkPipeProperty = null;
                m_editQuantity = 0;
                m_editAllowanceMultiplier = 1;
                m_editSpecifySpacing = false;
                m_editSupportSpacing = null;
            }
        }
        #endregion
        
        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        private void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged.SafeInvoke(this, propertyName);
        }
        #endregion
    }
}
