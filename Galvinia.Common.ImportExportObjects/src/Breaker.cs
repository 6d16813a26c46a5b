/*
 * Holds a breaker in a panel and moves it to and from XML, together with three lists of linked
 * design circuit, design heater set and external load records. Both directions handle a
 * BaseXmlSerializable header carrying the breaker ID and object version, then a breaker element
 * whose contents depend on that version. Version 1 holds only PanelID and BreakerNumber, while
 * version 2 and later add ControlPoint, phase type, space number and the three lists. ReadXml
 * adopts the version from the input, so WriteXml reproduces the same layout on export.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Globalization;

using Newtonsoft.Json;

using Galvinia.Common.Base.Serialization;
using System.Xml.Serialization;
using System.Xml;
using Galvinia.Common.Base.Utils;
using Galvinia.Common.Base.Serialization.Hidden;

namespace Galvinia.Common.ImportExportObjects.Models
{
	public class Breaker : CtXmlBase
	{
		/// <summary>
		/// Starts at 2 for breakers built in code; ReadXml overwrites it with the version read from
		/// the input.
		/// </summary>
		private int m_nObjectVersion = 2;

		private const string c_Breaker = "breaker";

		public enum PropertyMembers
		{
			BreakerID,
			BreakerNumber,
			ControlPoint,
			Panel,
			PanelID,
			BreakerPhaseTypeID,
			SpaceNumber
		}

		public System.Collections.Generic.List<DesignCircuitBreaker> DesignCircuitBreakers_BreakerID { get; set; }

		public System.Collections.Generic.List<DesignHeaterSetBreaker> DesignHeaterSetBreakers_BreakerID { get; set; }

		public System.Collections.Generic.List<ExternalLoadCircuitBreaker> ExternalLoadCircuitBreakers_BreakerID { get; set; }

		public Panel Panel { get; set; }

		public System.Guid BreakerID { get; set; }

		public System.Guid PanelID { get; set; }

		public string BreakerNumber { get; set; }

		public string ControlPoint { get; set; }

		public Nullable<int> BreakerPhaseTypeID { get; set; }

		public Nullable<int> SpaceNumber { get; set; }

		public override void ReadXml(XmlReader reader)
		{
			// Read before Read advances the reader; an empty <item/> returns early, leaving the
			// three lists null rather than empty.
			bool isEmptyElement = reader.IsEmptyElement;

			reader.Read(); // Read past <item>
			if (isEmptyElement)
				return;

			string itemId = string.Empty;
			int objectVersion = 0;
			BaseXmlSerializable.ReadXml(reader, out itemId, out objectVersion);
			m_nObjectVersion = objectVersion;

			BreakerID = new Guid(itemId);
			SetBaseFields(itemId, objectVersion);

			// The lists are created before the version check, so a version 1 breaker ends up with
			// empty, non-null lists.
			DesignCircuitBreakers_BreakerID = new List<DesignCircuitBreaker>();
			DesignHeaterSetBreakers_BreakerID = new List<DesignHeaterSetBreaker>();
			ExternalLoadCircuitBreakers_BreakerID = new List<ExternalLoadCircuitBreaker>();


			reader.ReadStartElement(c_Breaker);
			PanelID = new Guid(reader.ReadElementString("PanelID"));
			BreakerNumber = reader.ReadPropertyMember(PropertyMembers.BreakerNumber, BreakerNumber);
			if (m_nObjectVersion >= 2)
			{
				ControlPoint = reader.ReadPropertyMember(PropertyMembers.ControlPoint, ControlPoint);
				// Unlike the other calls, which pass the property's current value, these two pass
				// the fixed values 1 and 0 as the second argument.
				BreakerPhaseTypeID = reader.ReadPropertyMember(PropertyMembers.BreakerPhaseTypeID, 1);
				SpaceNumber = reader.ReadPropertyMember(PropertyMembers.SpaceNumber, 0);

				// Each set is read in the order WriteXml serializes it; a null result leaves the
				// matching list empty.
				List<DesignCircuitBreaker> designCircuitBreakers_BreakerID = GenericSerializer.DeserializeEntitySet(reader, (List<DesignCircuitBreaker>)null);
				if (designCircuitBreakers_BreakerID != null)
				{
					DesignCircuitBreakers_BreakerID.AddRange(designCircuitBreakers_BreakerID);
				}

				List<DesignHeaterSetBreaker> designHeaterSetBreakers_BreakerID = GenericSerializer.DeserializeEntitySet(reader, (List<DesignHeaterSetBreaker>)null);
				if (designHeaterSetBreakers_BreakerID != null)
				{
					DesignHeaterSetBreakers_BreakerID.AddRange(designHeaterSetBreakers_BreakerID);
				}

				List<ExternalLoadCircuitBreaker> externalLoadCircuitBreakers_BreakerID = GenericSerializer.DeserializeEntitySet(reader, (List<ExternalLoadCircuitBreaker>)null);
				if (externalLoadCircuitBreakers_BreakerID != null)
				{
					ExternalLoadCircuitBreakers_BreakerID.AddRange(externalLoadCircuitBreakers_BreakerID);
				}
			}
			reader.ReadEndElement();
		}

		public override void WriteXml(XmlWriter writer)
		{
			string itemId = Convert.ToString(BreakerID, CultureInfo.InvariantCulture);
			BaseXmlSerializable.WriteXml(writer, itemId, m_nObjectVersion);
			writer.WriteStartElement(c_Breaker);
			writer.WriteElementString("PanelID", PanelID.ToString());
			writer.WritePropertyMember(PropertyMembers.BreakerNumber, BreakerNumber);
			// Mirrors the version gate in ReadXml, so a file written at a given version reads back
			// with the same elements.
			if (m_nObjectVersion >= 2)
			{
				writer.WritePropertyMember(PropertyMembers.ControlPoint, ControlPoint);
				writer.WritePropertyMember(PropertyMembers.BreakerPhaseTypeID, BreakerPhaseTypeID);
				writer.WritePropertyMember(PropertyMembers.SpaceNumber, SpaceNumber);
				GenericSerializer.Serialize(DesignCircuitBreakers_BreakerID, writer);
				GenericSerializer.Serialize(DesignHeaterSetBreakers_BreakerID, writer);
				GenericSerializer.Serialize(ExternalLoadCircuitBreakers_BreakerID, writer);
			}
			writer.WriteEndElement();
		}
	}
}
