using System;
using System.ComponentModel;
using System.Xml.Serialization;

using Galvinia.Common.Base;
using Galvinia.Common.BizLib.EntityFactory;
using Galvinia.Common.BizLib.VisiTrace.ExceptionHandling;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.DataHelpers;

namespace Galvinia.Common.BizLib.VisiTrace.VisiTraceImportV0_1
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
	[System.SerializableAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://tempuri.org/VisiTraceImport.xsd")]
	public class CircuitEquipmentCoordinates : ICircuitEquipmentCoordinates
	{
		private CircuitEquipmentCoordinatesCECType cECTypeField;

		private string heaterNumberField;

		private string eastField;

		private string northField;

		private string elevationField;

		private string userTagField;

		public VisiTraceExceptionList Convert(DomainObjects.DataObjects.Project activeProject, DomainObjects.DataObjects.Circuit circuit, IReferenceDataStore referenceDataStore)
		{
			VisiTraceExceptionList ret = new VisiTraceExceptionList();
			var e = new CircuitEquipmentCoordinate();
			e.Circuit = circuit;
			e.CircuitEquipmentCoordinatesID = Guid.NewGuid();
			e.CircuitEquipmentCoordinatesType = this.e_CircuitEquipmentCoordinatesType.GetEntity(referenceDataStore);
			e.East = East;
			e.Elevation = Elevation;
			e.HeaterNumber = HeaterNumber;
			e.North = North;
			e.UserTag = UserTag;

			return ret;
		}

		private e_CircuitEquipmentCoordinatesType e_CircuitEquipmentCoordinatesType
		{
			get
			{
				switch (this.CECType)
				{
					case CircuitEquipmentCoordinatesCECType.Power:
						return e_CircuitEquipmentCoordinatesType.Power;
					case CircuitEquipmentCoordinatesCECType.End:
						return e_CircuitEquipmentCoordinatesType.End;
					case CircuitEquipmentCoordinatesCECType.RTD1:
						return e_CircuitEquipmentCoordinatesType.RTD1;
					case CircuitEquipmentCoordinatesCECType.RTD2:
						return e_CircuitEquipmentCoordinatesType.RTD2;
					case CircuitEquipmentCoordinatesCECType.PowerTee:
						return e_CircuitEquipmentCoordinatesType.PowerTee;
					case CircuitEquipmentCoordinatesCECType.Loop:
						return e_CircuitEquipmentCoordinatesType.Loop;
					case CircuitEquipmentCoordinatesCECType.Splice:
						return e_CircuitEquipmentCoordinatesType.Splice;
					case CircuitEquipmentCoordinatesCECType.TeeSplice:
						return e_CircuitEquipmentCoordinatesType.TeeSplice;
					case CircuitEquipmentCoordinatesCECType.Continuation:
						return e_CircuitEquipmentCoordinatesType.Continuation;
					case CircuitEquipmentCoordinatesCECType.PowerSplice:
						return e_CircuitEquipmentCoordinatesType.PowerSplice;
					default:
						throw new ArgumentOutOfRangeException();
				}
			}
		}

		public CircuitEquipmentCoordinates()
		{
			this.heaterNumberField = "";
			this.eastField = "";
			this.northField = "";
			this.elevationField = "";
			this.userTagField = "";
		}

		public CircuitEquipmentCoordinatesCECType CECType
		{
			get
			{
				return this.cECTypeField;
			}
			set
			{
				this.cECTypeField = value;
			}
		}

		[System.ComponentModel.DefaultValueAttribute("")]
		public string HeaterNumber
		{
			get
			{
				return this.heaterNumberField;
			}
			set
			{
				this.heaterNumberField = value;
			}
		}

		[System.ComponentModel.DefaultValueAttribute("")]
		public string East
		{
			get
			{
				return this.eastField;
			}
			set
			{
				this.eastField = value;
			}
		}

		[System.ComponentModel.DefaultValueAttribute("")]
		public string North
		{
			get
			{
				return this.northField;
			}
			set
			{
				this.northField = value;
			}
		}

		[System.ComponentModel.DefaultValueAttribute("")]
		public string Elevation
		{
			get
			{
				return this.elevationField;
			}
			set
			{
				this.elevationField = value;
			}
		}

		[System.ComponentModel.DefaultValueAttribute("")]
		public string UserTag
		{
			get
			{
				return this.userTagField;
			}
			set
			{
				this.userTagField = value;
			}
		}
	}
}
