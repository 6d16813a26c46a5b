/*
 * Merges the design results and segment heat sinks of an imported project into the matching
 * objects held in the reference data store, and supplies the member-by-member copy helpers used
 * during import. Each import method follows the same pattern: look up the stored counterpart by
 * ID, report an update if one is found or create a new object and report an insert, then copy the
 * imported values onto the stored object. Stored design records with no imported counterpart have
 * their circuit's design results purged instead of being deleted. The methods share state through
 * m_ImportedConnections, m_ImportedCircuits, m_DesignCircuitsToDelete and
 * m_ImportedSegmentHeatSinks. They read from these collections, or add to them, using the imported
 * IDs as keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Schema;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Common.BizLib.Collaboration {
  public partial class ProjectContainer : IXmlSerializable {
    /// <summary>
    /// Runs in two passes. First, if the project is already stored, it purges design results for
    /// each stored design connection whose Connection.ID has no imported match; a null xml list
    /// purges them all. Second, it merges each imported design connection, then its heater sets,
    /// then their MIQ heaters, through three nested loops. Nested heater sets and MIQ heaters are
    /// only added or updated here and are never removed.
    /// </summary>
    private void ImportDesignConnections(Project xmlProject, List<DesignConnection> xmlDesignConnections) {
      // SingleOrDefault gives null when the project isn't stored. In that case dbDesignConnections
      // stays empty and every imported design connection goes down the insert branch.
      var dbProject = ReferenceDataStore.Projects.Where(p => p.ProjectID == xmlProject.ProjectID).SingleOrDefault();
      var dbDesignConnections = new List<DesignConnection>();

      if (dbProject != null) {
        // Null entries are dropped so that the later .ID and .Connection accesses on stored items
        // can't hit a null.
        dbDesignConnections = GetDesignConnectionsForProject(dbProject).Where(dc => dc != null).ToList();

        foreach (var dbDesignConnection in dbDesignConnections) {
          // This pass matches on the connection's ID, while the merge pass below matches on the
          // design connection's own ID. SingleOrDefault throws if two imported entries share a
          // connection ID.
          var xmlDesignConnection = xmlDesignConnections == null ? null : xmlDesignConnections.Where(c => c.Connection.ID == dbDesignConnection.Connection.ID).SingleOrDefault();
          if (xmlDesignConnection == null) {
            this.PurgeDesignResults(dbDesignConnection.Connection.Circuit);
          }
        }
      }

      if (xmlDesignConnections != null) {
        foreach (var xmlDesignConnection in xmlDesignConnections) {
          // For example, with an unknown project the stored list is empty, so this gives null,
          // isExisting is false, and a fresh DesignConnection is created.
          var dbDesignConnection = dbDesignConnections.SingleOrDefault(dc => dc.ID == xmlDesignConnection.ID);

          var isExisting = (dbDesignConnection != null);

          if (dbDesignConnection != null) { //is existing
            // The report call runs before CopyDesignConnectionProperties, so dbDesignConnection
            // still holds its stored values when it is passed alongside the imported object.
            this.ReportObjectUpdate(xmlDesignConnection.ID, dbDesignConnection.ID.ToString(), dbDesignConnection, xmlDesignConnection);
          }
          else {
            dbDesignConnection = new DesignConnection();
            this.ReportObjectInsert(xmlDesignConnection.ID, xmlDesignConnection.ID.ToString(), dbDesignConnection);
          }

          // The copy transfers the Connection reference and the current and pass values, but not
          // the ID, so a newly created design connection keeps the ID its constructor gave it.
          CopyDesignConnectionProperties(xmlDesignConnection, dbDesignConnection);

          if (!isExisting) {
            // Only newly created design connections are attached to the imported connection entry,
            // keyed by the imported Connection.ID. Stored ones are left attached as they were.
            this.m_ImportedConnections[xmlDesignConnection.Connection.ID].DesignConnection = dbDesignConnection;
          }

          if (xmlDesignConnection.DesignHeaterSets != null) {
            var dbDesignHeaterSets = dbDesignConnection.DesignHeaterSets;
            foreach (var xmlDesignHeaterSet in xmlDesignConnection.DesignHeaterSets) {
              // The stored heater set's ID is compared with the imported DesignHeaterSetID. No
              // match leads to a new DesignHeaterSet below.
              var dbDesignHeaterSet = dbDesignHeaterSets.SingleOrDefault(dhs => dhs.ID == xmlDesignHeaterSet.DesignHeaterSetID);

              if (dbDesignHeaterSet != null) { //is existing
                this.ReportObjectUpdate(xmlDesignHeaterSet.DesignHeaterSetID, dbDesignHeaterSet.DesignHeaterSetID.ToString(), dbDesignHeaterSet, xmlDesignHeaterSet);
              }
              else {
                dbDesignHeaterSet = new DesignHeaterSet();
                this.ReportObjectInsert(xmlDesignHeaterSet.DesignHeaterSetID, xmlDesignHeaterSet.DesignHeaterSetID.ToString(), dbDesignHeaterSet);
              }

              // This copy does carry DesignHeaterSetID, so after it a new heater set has the
              // imported ID. The duplicate check below relies on that.
              CopyDesignHeaterSetProperties(xmlDesignHeaterSet, dbDesignHeaterSet);

              // An existing heater set is already in the list, so this finds it and skips the add.
              // A new one is added unless another entry already carries the same
              // DesignHeaterSetID, which keeps the list free of duplicates by that key.
              if (dbDesignConnection.DesignHeaterSets.Where(c => c.DesignHeaterSetID == dbDesignHeaterSet.DesignHeaterSetID).SingleOrDefault() == null) {
                dbDesignConnection.DesignHeaterSets.Add(dbDesignHeaterSet);
              }

              if (xmlDesignHeaterSet.DesignMIQHeaters != null) {
                foreach (var xmlDesignMIQHeater in xmlDesignHeaterSet.DesignMIQHeaters) {
                  // MIQ heaters are matched the same way, comparing the stored ID with the
                  // imported DesignMIQHeaterID within the current heater set only.
                  var dbDesignMIQHeater = dbDesignHeaterSet.DesignMIQHeaters.SingleOrDefault(m => m.ID == xmlDesignMIQHeater.DesignMIQHeaterID);

                  if (dbDesignMIQHeater != null) { //is existing
                    this.ReportObjectUpdate(xmlDesignMIQHeater.DesignMIQHeaterID, dbDesignMIQHeater.DesignMIQHeaterID.ToString(), dbDesignMIQHeater, xmlDesignMIQHeater);
                  }
                  else {
                    dbDesignMIQHeater = new DesignMIQHeater();
                    this.ReportObjectInsert(xmlDesignMIQHeater.DesignMIQHeaterID, xmlDesignMIQHeater.DesignMIQHeaterID.ToString(), dbDesignMIQHeater);
                  }

                  CopyDesignMIQHeaterProperties(xmlDesignMIQHeater, dbDesignMIQHeater);
                  // The same guard as for heater sets applies. After the copy the new MIQ heater
                  // carries the imported DesignMIQHeaterID, and it is appended only if no entry
                  // already has that ID.
                  if (dbDesignHeaterSet.DesignMIQHeaters.Where(c => c.DesignMIQHeaterID == dbDesignMIQHeater.DesignMIQHeaterID).SingleOrDefault() == null) {
                    dbDesignHeaterSet.DesignMIQHeaters.Add(dbDesignMIQHeater);
                  }

                }
              }
            }
          }
        }
      }
    }

    /// <summary>
    /// Assigns the parent Connection and the computed design values directly. The design
    /// connection's own ID is not among the copied members.
    /// </summary>
    private static void CopyDesignConnectionProperties(DesignConnection source, DesignConnection dest) {
      dest.Connection = source.Connection;
      dest.DesignError = source.DesignError;
      dest.MaximumCurrent = source.MaximumCurrent;
      dest.NumberOfPasses = source.NumberOfPasses;
      dest.OperatingCurrent = source.OperatingCurrent;
    }

    /// <summary>
    /// Copies the heater set's own ID along with its values and its DesignConnection
    /// back-reference.
    /// </summary>
    private static void CopyDesignHeaterSetProperties(DesignHeaterSet source, DesignHeaterSet dest) {
      dest.DesignHeaterSetID = source.DesignHeaterSetID;
      dest.HeaterSetName = source.HeaterSetName;
      dest.DesignConnection = source.DesignConnection;
      dest.Length = source.Length;
      dest.OperatingWatts = source.OperatingWatts;
      dest.OperatingCurrent = source.OperatingCurrent;
      dest.MaximumCurrent = source.MaximumCurrent;
      dest.CurrentBOW = source.CurrentBOW;
      dest.CurrentTOW = source.CurrentTOW;
    }

    /// <summary>
    /// Copies the parent heater set, cable, ID, length, tag and HeaterOrder. HeaterOrder keeps the
    /// imported position of the heater within its set.
    /// </summary>
    private static void CopyDesignMIQHeaterProperties(DesignMIQHeater source, DesignMIQHeater dest) {
      dest.DesignHeaterSet = source.DesignHeaterSet;
      dest.Cable = source.Cable;
      dest.DesignMIQHeaterID = source.DesignMIQHeaterID;
      dest.Length = source.Length;
      dest.TagNumber = source.TagNumber;
      dest.HeaterOrder = source.HeaterOrder;
    }

    /// <summary>
    /// Works like ImportDesignConnections but matches on the design circuit's own ID. It also
    /// purges the results of stored circuits listed in m_DesignCircuitsToDelete and skips those IDs
    /// during the merge, so listed circuits end up purged and not recreated from the imported data.
    /// </summary>
    private void ImportDesignCircuits(Project xmlProject, List<DesignCircuit> xmlDesignCircuits) {
      var dbProject = ReferenceDataStore.Projects.Where(p => p.ProjectID == xmlProject.ProjectID).SingleOrDefault();
      var dbDesignCircuits = new List<DesignCircuit>();

      if (dbProject != null) {
        // Null design circuits are filtered out, as for design connections, before any .ID access.
        dbDesignCircuits = (from dc in this.GetDesignCircuitsForProject(dbProject) where dc != null select dc).ToList();

        foreach (var dbDesignCircuit in dbDesignCircuits) {
          var xmlDesignCircuit = xmlDesignCircuits == null ? null : (from c in xmlDesignCircuits where c.ID == dbDesignCircuit.ID select c).SingleOrDefault();
          if (xmlDesignCircuit == null) {
            this.PurgeDesignResults(dbDesignCircuit.Circuit);
          }
        }

        // This runs only when the project is stored. IDs in m_DesignCircuitsToDelete that match no
        // stored design circuit are ignored.
        foreach (var modifiedCircuit in m_DesignCircuitsToDelete) {
          var dbDesignCircuit = dbDesignCircuits.Where(c => c.ID == modifiedCircuit).SingleOrDefault();
          if (dbDesignCircuit != null) {
            this.PurgeDesignResults(dbDesignCircuit.Circuit);
          }
        }
      }

      if (xmlDesignCircuits != null) {
        foreach (var xmlDesignCircuit in xmlDesignCircuits) {
          if (!this.m_DesignCircuitsToDelete.Contains(xmlDesignCircuit.ID)) {
            var dbDesignCircuit = dbDesignCircuits.Where(dc => dc.ID == xmlDesignCircuit.ID).SingleOrDefault();

            // A stored match whose ID is Guid.Empty counts as new. A fresh DesignCircuit then
            // replaces it and an insert is reported.
            var isExisting = dbDesignCircuit != null && dbDesignCircuit.ID != Guid.Empty;

            if (isExisting) { //is existing
              this.ReportObjectUpdate(xmlDesignCircuit.ID, dbDesignCircuit.ID.ToString(), dbDesignCircuit, xmlDesignCircuit);
            }
            else {
              dbDesignCircuit = new DesignCircuit();
              this.ReportObjectInsert(xmlDesignCircuit.ID, xmlDesignCircuit.ID.ToString(), dbDesignCircuit);
            }

            // The circuit reference and the design status, error, trace and timestamp values are
            // copied. The design circuit's ID is not copied.
            CopyDesignCircuitProperties(xmlDesignCircuit, dbDesignCircuit);

            if (!isExisting) {
              // m_ImportedCircuits is indexed by the design circuit's ID. A null entry skips the
              // link, leaving the new design circuit unattached to any circuit.
              var dbCircuit = this.m_ImportedCircuits[xmlDesignCircuit.ID];
              if (dbCircuit != null) {
                dbCircuit.DesignCircuit = dbDesignCircuit;
              }
            }
          }
        }
      }

    }

    private static void CopyDesignCircuitProperties(DesignCircuit source, DesignCircuit dest) {
      dest.Circuit = source.Circuit;
      dest.CircuitOperatingLoad = source.CircuitOperatingLoad;
      dest.DesignError = source.DesignError;
      dest.DesignExceptionLogEntry = source.DesignExceptionLogEntry;
      dest.DesignStatus = source.DesignStatus;
      dest.LastDesigned = source.LastDesigned;
      dest.TraceOutput = source.TraceOutput;
    }

    /// <summary>
    /// Makes the segment's heat sinks match the imported list by deleting, updating and inserting.
    /// The result is true only when at least one stored heat sink was removed. For example, stored
    /// {A, B} and imported {B, C} delete A, update B and insert C, and the method returns true;
    /// updates and inserts alone return false. xmlSegmentHeatSinks is dereferenced without a null
    /// check.
    /// </summary>
    private bool ImportSegmentHeatSink(Segment dbSegment, IList<SegmentHeatSink> xmlSegmentHeatSinks) {
      var hasSegmentHeatSinkChanges = false;

      // ToList takes a snapshot because the loop removes items from dbSegment.SegmentHeatSinks,
      // and enumerating a collection while it is being modified throws.
      foreach (var dbSegmentHeatSink in dbSegment.SegmentHeatSinks.ToList()) {
        var xmlSegmentHeatSink = xmlSegmentHeatSinks.Where(c => c.SegmentHeatSinkID == dbSegmentHeatSink.SegmentHeatSinkID).SingleOrDefault();
        if (xmlSegmentHeatSink == null) {
          this.ReportObjectDelete(dbSegmentHeatSink.SegmentHeatSinkID, dbSegmentHeatSink.SegmentHeatSinkID.ToString(), dbSegmentHeatSink);
          dbSegment.SegmentHeatSinks.Remove(dbSegmentHeatSink);
          hasSegmentHeatSinkChanges = true;
        }
      }

      foreach (var xmlSegmentHeatSink in xmlSegmentHeatSinks) {
        var isNew = false;
        // The stored ID is compared with the imported SegmentHeatSinkID. A match whose
        // SegmentHeatSinkID is Guid.Empty is treated as missing and replaced by a new object.
        var dbSegmentHeatSink = dbSegment.SegmentHeatSinks.Where(shs => shs.ID == xmlSegmentHeatSink.SegmentHeatSinkID).SingleOrDefault();

        if (dbSegmentHeatSink != null && dbSegmentHeatSink.SegmentHeatSinkID != Guid.Empty) {
          this.ReportObjectUpdate(xmlSegmentHeatSink.SegmentHeatSinkID, xmlSegmentHeatSink.SegmentHeatSinkID.ToString(), dbSegmentHeatSink, xmlSegmentHeatSink);
        }
        else {
          dbSegmentHeatSink = new SegmentHeatSink();
          this.ReportObjectInsert(xmlSegmentHeatSink.SegmentHeatSinkID, xmlSegmentHeatSink.SegmentHeatSinkID.ToString(), dbSegmentHeatSink);
          isNew = true;
        }

        CopySegmentHeatSinkProperties(xmlSegmentHeatSink, dbSegmentHeatSink);

        if (isNew) {
          // The heat sink is added only after CopySegmentHeatSinkProperties has set its ID and
          // values, so the segment never holds a blank new entry.
          dbSegment.SegmentHeatSinks.Add(dbSegmentHeatSink);
        }

        // Both new and updated heat sinks are recorded here, keyed by the SegmentHeatSinkID just
        // copied from the imported object.
        this.m_ImportedSegmentHeatSinks.Add(dbSegmentHeatSink.SegmentHeatSinkID, dbSegmentHeatSink);
      }

      return hasSegmentHeatSinkChanges;
    }

    /// <summary>
    /// Copies the ID, the parent Segment reference and the pipe, quantity, spacing and allocation
    /// values.
    /// </summary>
    private static void CopySegmentHeatSinkProperties(SegmentHeatSink source, SegmentHeatSink dest) {
      dest.SegmentHeatSinkID = source.SegmentHeatSinkID;
      dest.Segment = source.Segment;
      dest.HeatSinkPipeProperty = source.HeatSinkPipeProperty;
      dest.Quantity = source.Quantity;
      dest.SupportSpacing = source.SupportSpacing;
      dest.AllocationMultiplier = source.AllocationMultiplier;
    }

    /// <summary>
    /// Copies every segment field from source except the name, which comes from sNewName. This lets
    /// the caller rename the segment while importing it.
    /// </summary>
    private static void CopySegmentProperties(Segment source, Segment dest, String sNewName) {
      dest.SegmentID = source.SegmentID;
      dest.Connection = source.Connection;
      dest.NodeStart = source.NodeStart;
      dest.NodeEnd = source.NodeEnd;
      dest.SegmentName = sNewName;
      dest.PipeType = source.PipeType;
      dest.PipeSize = source.PipeSize;
      dest.PipeLength = source.PipeLength;
      dest.PipeTouchingInsulationType = source.PipeTouchingInsulationType;
      dest.PipeTouchingInsulationDimension = source.PipeTouchingInsulationDimension;
      dest.NonPipeTouchingInsulationType = source.NonPipeTouchingInsulationType;
      dest.NonPipeTouchingInsulationDimension = source.NonPipeTouchingInsulationDimension;
      dest.InsulationSize = source.InsulationSize;
      dest.WeatherBarrier = source.WeatherBarrier;
      dest.Cable = source.Cable;
      dest.SafetyFactor = source.SafetyFactor;
      dest.Overvoltage = source.Overvoltage;
      dest.TerminationAllowance = source.TerminationAllowance;
      dest.ConstructionAllowance = source.ConstructionAllowance;
      dest.MiscAllowance = source.MiscAllowance;
      dest.AdditionalPowerRequired = source.AdditionalPowerRequired;
      dest.IsTemperatureSensingSegment = source.IsTemperatureSensingSegment;
      dest.IsCableUserSelected = source.IsCableUserSelected;

      dest.Module = source.Module;
      dest.WorkPackage = source.WorkPackage;
      dest.Area = source.Area;
      dest.CustomerLineNumber = source.CustomerLineNumber;
      dest.TagNumber = source.TagNumber;
      dest.SegmentOrder = source.SegmentOrder;
      dest.ExternalReferenceNumber = source.ExternalReferenceNumber;
      dest.CustomerDrawingNumber = source.CustomerDrawingNumber;
      dest.DrawingNumber = source.DrawingNumber;
      dest.DrawingRevision = source.DrawingRevision;
      dest.DrawingSheet = source.DrawingSheet;
      dest.DrawingSheets = source.DrawingSheets;
    }

    /// <summary>
    /// Copies the connection's ID, parent Circuit, heater-set configuration, cable family choice,
    /// installation conditions and temperature limits.
    /// </summary>
    private static void CopyConnectionProperties(Connection source, Connection dest) {
      dest.ConnectionID = source.ConnectionID;
      dest.Circuit = source.Circuit;
      dest.ConnectionName = source.ConnectionName;
      dest.UserSpecifiedTraceRatio = source.UserSpecifiedTraceRatio;
      dest.NumberOfHeaterSets = source.NumberOfHeaterSets;
      dest.TraceRatioPerHeaterSet = source.TraceRatioPerHeaterSet;
      dest.IsParallelHeater = source.IsParallelHeater;
      dest.CableFamily = source.CableFamily;
      dest.IsCableFamilyUserSelected = source.IsCableFamilyUserSelected;
      dest.UseSameHeaterForAllSegments = source.UseSameHeaterForAllSegments;
      dest.ConnectionOrder = source.ConnectionOrder;
      dest.InstallationMethod = source.InstallationMethod;
      dest.ChemicalExposure = source.ChemicalExposure;
      dest.Wind = source.Wind;
      dest.MaxExposureTemp = source.MaxExposureTemp;
      dest.MaxIntermittentExposure = source.MaxIntermittentExposure;
      dest.MaxProductTemp = source.MaxProductTemp;
      dest.ForceTESHColdLeads = source.ForceTESHColdLeads;
      dest.MaxAmbientTemp = source.MaxAmbientTemp;
      dest.MinAmbientTemp = source.MinAmbientTemp;
      dest.StartUpAmbientTemp = source.StartUpAmbientTemp;
    }

    /// <summary>
    /// As with segments, the circuit name comes from sNewName. All other fields, including
    /// LastModified, are taken from source.
    /// </summary>
    private static void CopyCircuitProperties(Circuit source, Circuit dest, String sNewName) {
      dest.CircuitID = source.CircuitID;
      dest.Project = source.Project;
      dest.CircuitName = sNewName;
      dest.CustomerCircuitNumber = source.CustomerCircuitNumber;
      dest.CircuitOrder = source.CircuitOrder;
      dest.AnalysisType = source.AnalysisType;
      dest.CircuitConfiguration = source.CircuitConfiguration;
      dest.Voltage = source.Voltage;
      dest.CircuitBreakerSize = source.CircuitBreakerSize;
      dest.CircuitBreakerType = source.CircuitBreakerType;
      dest.AllowSpiraling = source.AllowSpiraling;
      dest.AllHeaterSetsOnSingleBreaker = source.AllHeaterSetsOnSingleBreaker;
      dest.TemperatureControlType = source.TemperatureControlType;
      dest.AmbientSensingSetpoint = source.AmbientSensingSetpoint;
      dest.ControlLimitedSetpoint = source.ControlLimitedSetpoint;
      dest.MaintenanceTemp = source.MaintenanceTemp;
      dest.ElectricalStandardsClass = source.ElectricalStandardsClass;
      dest.ElectricalStandardsDivisionOrZone = source.ElectricalStandardsDivisionOrZone;
      dest.ElectricalStandardsGroup = source.ElectricalStandardsGroup;
      dest.TClass = source.TClass;
      dest.AutoignitionTemp = source.AutoignitionTemp;
      dest.HeatUpInitialTemp = source.HeatUpInitialTemp;
      dest.HeatUpFinalTemp = source.HeatUpFinalTemp;
      dest.CoolDownInitialTemp = source.CoolDownInitialTemp;
      dest.CoolDownFinalTemp = source.CoolDownFinalTemp;
      dest.ProcessFluid = source.ProcessFluid;
      dest.IsProjectDefault = source.IsProjectDefault;
      dest.ExtraWireFieldFactor = source.ExtraWireFieldFactor;

      dest.ExternalReferenceNumber = source.ExternalReferenceNumber;
      dest.LastModified = source.LastModified;
    }

    /// <summary>
    /// Copies the panel's ID, project, name and LastModified timestamp from source.
    /// </summary>
    private static void CopyPanelProperties(Panel source, Panel dest, String sNewName) {
      dest.PanelID = source.PanelID;
      dest.Project = source.Project;
      dest.PanelName = source.PanelName;
      dest.LastModified = source.LastModified;
    }

    /// <summary>
    /// Copies the external load circuit's identity, name and project from source, followed by its
    /// tagging, insulation, temperature, electrical rating, drawing and hazardous-area fields.
    /// </summary>
    private static void CopyLoadProperties(ExternalLoadCircuit source, ExternalLoadCircuit dest, String sNewName) {
      dest.ExternalLoadCircuitID = source.ExternalLoadCircuitID;
      dest.Name = source.Name;
      dest.Project = source.Project;
      dest.IsProjectDefault = source.IsProjectDefault;
      dest.LastModified = source.LastModified;

      dest.EntityOrder = source.EntityOrder;
      dest.PipeIDNumber = source.PipeIDNumber;
      dest.Area = source.Area;
      dest.Module = source.Module;
      dest.WorkPackage = source.WorkPackage;
      dest.ProjectHeaterNumber = source.ProjectHeaterNumber;
      dest.PowerBoxTag = source.PowerBoxTag;
      dest.RTDTag = source.RTDTag;
      dest.TeeSpliceTag = source.TeeSpliceTag;
      dest.InlineSpliceTag = source.InlineSpliceTag;
      dest.PIDNumber = source.PIDNumber;
      dest.InsulationType = source.InsulationType;
      dest.InsulationThickness = source.InsulationThickness;
      dest.MaintenanceTemp = source.MaintenanceTemp;
      dest.ProductDescription = source.ProductDescription;
      dest.MinAmbientTemp = source.MinAmbientTemp;
      dest.MaxAmbientTemp = source.MaxAmbientTemp;
      dest.DesignExposureTemp = source.DesignExposureTemp;
      dest.TotalHeaterLength = source.TotalHeaterLength;
      dest.OperatingAmps = source.OperatingAmps;
      dest.MaxAmps = source.MaxAmps;
      dest.OperatingWatts = source.OperatingWatts;
      dest.MaxWatts = source.MaxWatts;
      dest.Volts = source.Volts;
      dest.OverVoltage = source.OverVoltage;
      dest.HiLimitSetPoint = source.HiLimitSetPoint;
      dest.CircuitBreakerSize = source.CircuitBreakerSize;
      dest.DrawingNumber = source.DrawingNumber;
      dest.DrawingRevision = source.DrawingRevision;
      dest.DrawingSheet = source.DrawingSheet;
      dest.DrawingSheets = source.DrawingSheets;
      dest.CustomerReferenceDrawing = source.CustomerReferenceDrawing;
      dest.GalviniaISODrawing = source.GalviniaISODrawing;
      dest.ElectricalStandardsClass = source.ElectricalStandardsClass;
      dest.ElectricalStandardsDivisionOrZone = source.ElectricalStandardsDivisionOrZone;
      dest.ElectricalStandardsGroup = source.ElectricalStandardsGroup;
      dest.TClass = source.TClass;
      dest.AutoignitionTemp = source.AutoignitionTemp;
    }
  }
}
