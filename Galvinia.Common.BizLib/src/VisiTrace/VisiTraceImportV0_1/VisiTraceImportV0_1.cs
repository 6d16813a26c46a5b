#region Using Directives

using Galvinia.Common.BizLib.VisiTrace.ExceptionHandling;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects;
using System;
using System.IO.Compression;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.BizLib.EntityProperties;

#endregion Using Directives

namespace Galvinia.Common.BizLib.VisiTrace.VisiTraceImportV0_1
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/VisiTraceImport.xsd")]
    public enum CircuitEquipmentCoordinatesCECType {
        
        Power,
        
        End,
        
        [System.Xml.Serialization.XmlEnumAttribute("RTD 1")]
        RTD1,
        
        [System.Xml.Serialization.XmlEnumAttribute("RTD 2")]
        RTD2,
        
        [System.Xml.Serialization.XmlEnumAttribute("Power Tee")]
        PowerTee,
        
        Loop,
        
        Splice,
        
        [System.Xml.Serialization.XmlEnumAttribute("Tee Splice")]
        TeeSplice,
        
        Continuation,
        
        [System.Xml.Serialization.XmlEnumAttribute("Power Splice")]
        PowerSplice,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/VisiTraceImport.xsd")]
    public enum CircuitReferenceDrawingDefinedDrawingType {
        
        Reference,
        
        PID,
        
        IDF,
        
        Other,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/VisiTraceImport.xsd")]
    public enum CircuitTemperatureControlType {
        
        AmbientSensed,

        PipeSensed,

        NoControl,

        ControlLimitedDesign,

        AmbientProportionalControl,

        ControlledDesignWithoutLimiter,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/VisiTraceImport.xsd")]
    public enum HeatSinkHeatSinkType {
        
        Valve,

        Flanges,

        Pumps,

        Supports,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/VisiTraceImport.xsd", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        Quantity,
        
        SupportSpacing,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/VisiTraceImport.xsd")]
    public enum NodeNodeType {
        
        Power,
        
        Normal,
        
        Termination,
        
        Loop,
        
        Continuation,
    }

}
