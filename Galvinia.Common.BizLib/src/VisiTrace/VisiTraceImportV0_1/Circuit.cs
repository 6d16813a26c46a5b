using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

using Galvinia.Common.Base;
using Galvinia.Common.BizLib.EntityFactory;
using Galvinia.Common.BizLib.VisiTrace.ExceptionHandling;
using Galvinia.Common.DomainObjects.DataHelpers;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Common.BizLib.VisiTrace.VisiTraceImportV0_1
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/VisiTraceImport.xsd")]
	public partial class Circuit : ICircuit
	{
		private string circuitNameField;

		private double maintTempField;

		private bool maintTempFieldSpecified;

		private CircuitEquipmentCoordinates[] circuitEquipmentCoordinatesField;

		private CircuitReferenceDrawing[] circuitReferenceDrawingField;

		private Connection[] connectionField;

		private CircuitTemperatureControlType temperatureControlTypeField;

		private bool temperatureControlTypeFieldSpecified;

		public IEnumerable<Segment> Segments
		{
			get
			{
				List<Segment> ret = new List<Segment>();

				foreach (var c in this.Connection)
				{
					ret.AddRange(c.PowerNode.Segments);
				}
				return ret;
			}
		}

		public VisiTraceExceptionList Convert(IReferenceDataStore referenceDataStore, DomainObjects.DataObjects.Project project, User user, DomainObjects.DataObjects.Circuit defaultCircuit = null)
		{
			VisiTraceExceptionList ret = new VisiTraceExceptionList();
			try
			{
				var circuit = CircuitFactory.AddCircuit(project, referenceDataStore, user: user);

				if (this.MaintTempSpecified)
					circuit.MaintenanceTemp = (int)this.MaintTemp;
				circuit.CircuitName = CircuitName;
				circuit.TemperatureControlType = e_TemperatureControl.GetEntity(referenceDataStore);
				VisiTraceExtensions.DefaultCircuitOverride = defaultCircuit;
				circuit.CircuitBreakerSize = circuit.DefaultCircuit().CircuitBreakerSize;
				circuit.ElectricalStandardsClass = circuit.DefaultCircuit().ElectricalStandardsClass;
				circuit.ElectricalStandardsDivisionOrZone = circuit.DefaultCircuit().ElectricalStandardsDivisionOrZone;
				circuit.ElectricalStandardsGroup = circuit.DefaultCircuit().ElectricalStandardsGroup;
				circuit.TClass = circuit.DefaultCircuit().TClass;
				circuit.CircuitConfiguration = circuit.DefaultCircuit().CircuitConfiguration;
				circuit.Voltage = circuit.DefaultCircuit().Voltage;
				circuit.CircuitBreakerType = circuit.DefaultCircuit().CircuitBreakerType;
				if (!this.TemperatureControlTypeSpecified)
					circuit.TemperatureControlType = circuit.DefaultCircuit().TemperatureControlType;
				circuit.OperatingTemp = circuit.DefaultCircuit().OperatingTemp;
				if (!this.MaintTempSpecified)
					circuit.MaintenanceTemp = circuit.DefaultCircuit().MaintenanceTemp;
				foreach (CircuitEquipmentCoordinates cec in this.CircuitEquipmentCoordinates ?? new CircuitEquipmentCoordinates[0])
					ret.Add(cec.Convert(project, circuit, referenceDataStore));
				foreach (CircuitReferenceDrawing crd in this.CircuitReferenceDrawing ?? new CircuitReferenceDrawing[0])
					ret.Add(crd.Convert(project, circuit, referenceDataStore));
				foreach (var con in this.Connection)
				{
					ret.Add(con.Convert(project, circuit, referenceDataStore));
				}
				// The segment named as the default circuit's sensing one, else the one the file marks, else
				// (as in a new circuit, where the control type senses one) the first segment.
				circuit.TemperatureSensingSegment = circuit.Segments.FirstOrDefault(s => s.Name == circuit.DefaultCircuit().TemperatureSensingSegment.Name)
					?? circuit.TemperatureSensingSegment ?? (circuit.CanSetTemperatureSensingSegment ? circuit.FirstSegmentOrDefault : null);
				project.Circuits.Add(circuit);
			}
			catch (Exception x)
			{
				VisiTraceException vte = new VisiTraceException(e_VisiTraceException.UnexpectedError, innerException: x);
				ret.Exceptions.Add(vte);
			}

			return ret;
		}


		private e_TemperatureControl e_TemperatureControl
		{
			get
			{
				if (this.TemperatureControlTypeSpecified)
				{
					switch (this.temperatureControlTypeField)
					{
						case CircuitTemperatureControlType.AmbientSensed:
							return e_TemperatureControl.AmbientSensed;
						case CircuitTemperatureControlType.PipeSensed:
							return e_TemperatureControl.PipeSensed;
						case CircuitTemperatureControlType.NoControl:
							return e_TemperatureControl.NoControl;
						case CircuitTemperatureControlType.ControlLimitedDesign:
							return e_TemperatureControl.ControlLimitedDesign;
						case CircuitTemperatureControlType.AmbientProportionalControl:
							return e_TemperatureControl.AmbientProportionalControl;
						case CircuitTemperatureControlType.ControlledDesignWithoutLimiter:
							return e_TemperatureControl.ControlLimitedDesign_NoLimiter;
						default:
							throw new ArgumentOutOfRangeException();
					}
				}

				return e_TemperatureControl.AmbientSensed;
			}
		}

		public string CircuitName
		{
			get
			{
				return this.circuitNameField;
			}
			set
			{
				this.circuitNameField = value;
			}
		}

		public double MaintTemp
		{
			get
			{
				return this.maintTempField;
			}
			set
			{
				this.maintTempField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool MaintTempSpecified
		{
			get
			{
				return this.maintTempFieldSpecified;
			}
			set
			{
				this.maintTempFieldSpecified = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("CircuitEquipmentCoordinates")]
		public CircuitEquipmentCoordinates[] CircuitEquipmentCoordinates
		{
			get
			{
				return this.circuitEquipmentCoordinatesField;
			}
			set
			{
				this.circuitEquipmentCoordinatesField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("CircuitReferenceDrawing")]
		public CircuitReferenceDrawing[] CircuitReferenceDrawing
		{
			get
			{
				return this.circuitReferenceDrawingField;
			}
			set
			{
				this.circuitReferenceDrawingField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("Connection")]
		public Connection[] Connection
		{
			get
			{
				return this.connectionField;
			}
			set
			{
				this.connectionField = value;
			}
		}

		public CircuitTemperatureControlType TemperatureControlType
		{
			get
			{
				return this.temperatureControlTypeField;
			}
			set
			{
				this.temperatureControlTypeField = value;
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool TemperatureControlTypeSpecified
		{
			get
			{
				return this.temperatureControlTypeFieldSpecified;
			}
			set
			{
				this.temperatureControlTypeFieldSpecified = value;
			}
		}
	}
}
