using System;
using System.Linq;
using Galvinia.Common.BizLib;
using Galvinia.Common.BizLib.EntityProperties;
using Galvinia.Common.BizLib.EntityProperties.Definitions;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataStores;

namespace Galvinia.Common.BizLib.EntityValidation
{
    /// <summary>
    /// Extension methods that validate each entity type against its registered property rules and
    /// build a tree of failed properties under a root map named for the entity.
    /// </summary>
    public static class ValidationProviderDomain
    {
        /// <summary>
        /// Only circuits that are dirty and not yet designed are validated, so an unchanged or
        /// designed circuit never adds errors here even when it holds invalid data.
        /// </summary>
        public static ValidationResult Validate(this Project project, CompuTraceDataStore dataStore, string userSID = null)
        {
            //Result tracking           
            ValidationResult finalResult = ValidationResult.Success;    //Final result is the total validation result
            // Kept apart from finalResult so that LastValidationResult on the project reflects
            // only the project's own properties and never a failing circuit.
            ValidationResult objResult = ValidationResult.Success;      //Object result is the validation result specifically for the Project object
            // Root of the tree handed to the UI; failed project properties and each failing
            // circuit's map are added as children.
            ValidationPropertyMap PropertyValidations = new ValidationPropertyMap { PropertyName = "Project" };     //Root level property validation container

            // The finally block records the project's own result even when a rule or a circuit
            // validation throws; in that case it holds whatever had failed up to that point.
            try
            {
                #region Project Validation
                // Validate Data Store properties.
                foreach (SearchableProperty<Project> property in ProjectProperties.Default.Properties)
                {
                    var entityPropertyValue = property.GetValue(project);
                    var propertyResult = property.Validate(project, entityPropertyValue, dataStore);

                    // Every property is checked with no early exit, so all failures are collected;
                    // the last failing property decides the returned message.
                    if (!propertyResult.IsValid)
                    {
                        PropertyValidations.ChildProperties.Add(new ValidationPropertyMap { IsValid = propertyResult.IsValid, PropertyName = property.EntityPropertyDisplayName, ErrorMessage = propertyResult.ErrorMessage });
                        objResult = propertyResult;                     //Update the object's overall validation result
                        finalResult = propertyResult;                   //Update the final result of this method with the error.
                        Logging.LogError(propertyResult.ErrorMessage);  //Log individual errors
                    }
                }

                // Validate Child Entities
                var CircuitsToValidate = from circuits in project.ActiveCircuits(false, userSID) where circuits.IsDirty && !circuits.IsDesigned select circuits;
                // A circuit that passes adds nothing to the tree; only a failing circuit's map
                // becomes a child.
                foreach (var circuit in CircuitsToValidate)
                {
                    var circuitValidationResult = circuit.Validate(dataStore);

                    if(!circuitValidationResult.IsValid)
                    {
                        // The circuit's map is taken from its own result, so the circuit method
                        // must set PropertyValidations before returning.
                        PropertyValidations.ChildProperties.Add(circuitValidationResult.PropertyValidations);
                        finalResult = circuitValidationResult;
                        // Circuit errors are buffered, while project property errors above are
                        // logged at once.
                        Logging.BufferError(circuitValidationResult.ErrorMessage, true);
                    }
                }

                // Update the Property Validations object for the UI.
                finalResult.PropertyValidations = PropertyValidations;

                // Return the validation result of the current object.
                return finalResult;
                #endregion
            }
            finally
            { 
                // Update the validation results of the individual object.
                project.LastValidationResult = objResult;
            }
        }

        /// <summary>
        /// Validates a Circuit object's data store properties and its reference drawings, equipment coordinates and connections.
        /// </summary>
        /// <param name="circuit"></param>
        /// <param name="dataStore"></param>
        /// <returns></returns>
        public static ValidationResult Validate(this Circuit circuit, CompuTraceDataStore dataStore)
        {            
            // Result tracking           
            ValidationResult finalResult = ValidationResult.Success;    //Final result is the total validation result
            // Only the circuit's own properties set this; failing drawings, coordinates or
            // connections change finalResult but not the circuit's LastValidationResult.
            ValidationResult objResult = ValidationResult.Success;      //Object result is the validation result specifically for the Cirucit object
            // The name is joined with no separator, so circuit "C1" gives "CircuitC1".
            ValidationPropertyMap PropertyValidations = new ValidationPropertyMap { PropertyName = "Circuit" + circuit.Name };     //Root level property validation container

            // The finally block stores the circuit's own result even if a child validation throws.
            try
            {
                //************************************************************
                // 1. Circuit Validation
                //************************************************************

                // Validate Data Store Properties.
                foreach (SearchableProperty<Circuit> property in CircuitProperties.Default.Properties)
                {
                    var entityPropertyValue = property.GetValue(circuit);
                    var propertyResult = property.Validate(circuit, entityPropertyValue, dataStore);

                    if (!propertyResult.IsValid)
                    {
                        PropertyValidations.ChildProperties.Add(new ValidationPropertyMap { IsValid = propertyResult.IsValid, PropertyName = property.EntityPropertyDisplayName, ErrorMessage = propertyResult.ErrorMessage });
                        objResult = propertyResult;  
                        finalResult = propertyResult;   
                        Logging.BufferError(propertyResult.ErrorMessage, true);
                    }
                }

                //************************************************************
                // 2. Circuit Reference Drawing Validation
                //************************************************************
                //
                // Validate associated child entities.
                foreach (CircuitReferenceDrawing refdraw in circuit.CircuitReferenceDrawings)
                {
                    // Each drawing is checked on its own; a failing drawing adds its whole
                    // property map as one child node.
                    var refDrawResult = refdraw.Validate(dataStore);

                    if (!refDrawResult.IsValid)
                    {
                        // A drawing result that fails may still lack a map if it is a shared
                        // instance whose map was set elsewhere, so this child can be null or
                        // stale.
                        PropertyValidations.ChildProperties.Add(refDrawResult.PropertyValidations);
                        finalResult = refDrawResult;
                        Logging.BufferError(refDrawResult.ErrorMessage, true);
                    }
                }



                //************************************************************
                // 3. Circuit Equipment Coordinate Validation
                //************************************************************
                //
                // Validate associated child entities.
                foreach (CircuitEquipmentCoordinate eqpCoord in circuit.CircuitEquipmentCoordinates)
                {
                    // A coordinate with no coordinate type returns the shared Invalid result
                    // together with its own map of failed properties.
                    var eqpCoordResult = eqpCoord.Validate(dataStore);

                    if (!eqpCoordResult.IsValid)
                    {
                        PropertyValidations.ChildProperties.Add(eqpCoordResult.PropertyValidations);
                        finalResult = eqpCoordResult;
                        Logging.LogError(eqpCoordResult.ErrorMessage);
                    }
                }

                //************************************************************
                // 4. Connection Validation
                //************************************************************
                //
                // Validate Associated Connections.
                foreach (var connection in circuit.Connections)
                {
                    // Connection validation also records the connection's own
                    // LastValidationResult.
                    var connectResult = connection.Validate(dataStore);

                    if (!connectResult.IsValid)
                    {
                        PropertyValidations.ChildProperties.Add(connectResult.PropertyValidations);
                        finalResult = connectResult;
                        Logging.LogError(connectResult.ErrorMessage);
                    }
                }

                // Update the Property Validations object.
                finalResult.PropertyValidations = PropertyValidations;

                // Return the final circuit result.
                return finalResult;
            }
            finally
            {
                // Update the validation results of the individual object.
                circuit.LastValidationResult = objResult;
            }
        }



        /// <summary>
        /// Unlike the other methods this one keeps no LastValidationResult on the drawing.
        /// </summary>
        public static ValidationResult Validate(this CircuitReferenceDrawing referenceDrawing, CompuTraceDataStore dataStore)
        {
            // Result tracking
            ValidationResult finalResult = ValidationResult.Success;
            ValidationPropertyMap propertyValidations = new ValidationPropertyMap { PropertyName = "ReferenceDrawing" + referenceDrawing.Number};
            // Holds the last logged message so that consecutive identical messages are buffered
            // only once; a repeat that is not consecutive is logged again.
            string ErrString = string.Empty;


            // Validate Data Store Properties.
            foreach (SearchableProperty<CircuitReferenceDrawing> property in CircuitReferenceDrawingProperties.Default.Properties)
            {                
                // Validation determination.
                var entityPropertyValue = property.GetValue(referenceDrawing);
                var propertyResult = property.Validate(referenceDrawing, entityPropertyValue, dataStore);
                
                // Update result tracking if the current property is invalid.
                if (!propertyResult.IsValid)
                {
                    propertyValidations.ChildProperties.Add(new ValidationPropertyMap { IsValid = propertyResult.IsValid, PropertyName = property.EntityPropertyDisplayName, ErrorMessage = propertyResult.ErrorMessage });
                    finalResult = propertyResult;

                    // ErrorMessage must not be null here, or Equals throws.
                    if (!propertyResult.ErrorMessage.Equals(ErrString))
                    {
                        ErrString = propertyResult.ErrorMessage;
                        Logging.BufferError(ErrString, true);
                    }   
                }                
            }

            // Update the Property Validations object.
            finalResult.PropertyValidations = propertyValidations;

            // Return the validation results.
            return finalResult;
        }

        /// <summary>
        /// Failures here are not logged; the caller logs the returned message.
        /// </summary>
        public static ValidationResult Validate(this CircuitEquipmentCoordinate equipmentCoordinate, CompuTraceDataStore dataStore)
        {
            // Result tracking
            ValidationResult finalResult = ValidationResult.Success;
            // Every coordinate gets the same node name, so coordinates cannot be told apart in the
            // tree by name.
            ValidationPropertyMap PropertyValidations = new ValidationPropertyMap { PropertyName = "EquipmentCoordinate"};
            
            // Validate Data Store Properties.
            foreach (SearchableProperty<CircuitEquipmentCoordinate> property in CircuitEquipmentCoordinateProperties.Default.Properties)
            {                
                // Validation determination.
                var entityPropertyValue = property.GetValue(equipmentCoordinate);
                var propertyResult = property.Validate(equipmentCoordinate, entityPropertyValue, dataStore);

                // Update result tracking if the current property is invalid.
                if (!propertyResult.IsValid)
                {
                    PropertyValidations.ChildProperties.Add(new ValidationPropertyMap { IsValid = propertyResult.IsValid, PropertyName = property.EntityPropertyDisplayName, ErrorMessage = propertyResult.ErrorMessage });
                    finalResult = propertyResult;
                }
            }

            // Special Case
            if (equipmentCoordinate.CircuitEquipmentCoordinatesType == null)
            {
                // Equipment coordinates are invalid without a coordinate type.
                finalResult = ValidationResult.Invalid;
            }

            // Update the Property Validations object.
            finalResult.PropertyValidations = PropertyValidations;

            // Return the equipment coordinate result.
            return finalResult;
        }


        /// <summary>
        /// Validates a Connection object's data store properties.
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="dataStore"></param>
        /// <returns></returns>
        public static ValidationResult Validate(this Connection connection, CompuTraceDataStore dataStore)
        {
            //Result tracking           
            ValidationResult finalResult = ValidationResult.Success;    //Final result is the total validation result
            ValidationResult objResult = ValidationResult.Success;      //Object result is the validation result specifically for the Connection object
            // The connection name is appended with no separator, giving e.g. "ConnectionJ1".
            ValidationPropertyMap PropertyValidations = new ValidationPropertyMap { PropertyName = "Connection" + connection.ConnectionName };     //Root level property validation container

            // The finally block stores the connection's own result, which includes custom,
            // component and MIQ specification failures but not segment failures.
            try
            {
                #region Validate Custom Code
                // Validate Custom
                var customResult = CustomValidationRules.ValidateCustom(connection);
                // A custom failure marks the root map itself invalid rather than adding a child,
                // and it is kept unless a later property failure overwrites objResult and
                // finalResult.
                if (!customResult.IsValid)
                {
                    PropertyValidations.IsValid = false;
                    PropertyValidations.ErrorMessage = customResult.ErrorMessage;
                    objResult = customResult;
                    finalResult = customResult;
                }
                #endregion

                #region Validate Data Store Properties
                // Validate Data Store Properties - Connection
                foreach (SearchableProperty<Connection> property in ConnectionProperties.Default.Properties)
                {
                    var entityPropertyValue = property.GetValue(connection);
                    var propertyResult = property.Validate(connection, entityPropertyValue, dataStore);

                    if (!propertyResult.IsValid)
                    {
                        PropertyValidations.ChildProperties.Add(new ValidationPropertyMap{IsValid = propertyResult.IsValid, PropertyName = property.EntityPropertyDisplayName, ErrorMessage = propertyResult.ErrorMessage});
                        objResult = propertyResult;                     //Update the object's overall validation result
                        finalResult = propertyResult;                   //Update the final result of this method with the error.                        
                    }
                }
                

                // Validate Data Store Properties - Connection Component
                var ccPropertyValidations = new ValidationPropertyMap{PropertyName = "ConnectionComponent"};
                // ConnectionComponent is read with no null check, so every connection is expected
                // to have one.
                foreach (SearchableProperty<ConnectionComponent> property in ConnectionComponentProperties.Default.Properties)
                {
                    var entityPropertyValue = property.GetValue(connection.ConnectionComponent);
                    var propertyResult = property.Validate(connection.ConnectionComponent, entityPropertyValue, dataStore);

                    if (!propertyResult.IsValid)
                    {
                        ccPropertyValidations.ChildProperties.Add(new ValidationPropertyMap{IsValid = propertyResult.IsValid, PropertyName = property.EntityPropertyDisplayName, ErrorMessage = propertyResult.ErrorMessage});
                        objResult = propertyResult;
                        finalResult = propertyResult;
                    }
                }
                // The component node is added even when it has no failures, so the tree always
                // holds an empty "ConnectionComponent" child for a valid component.
                PropertyValidations.ChildProperties.Add(ccPropertyValidations);

                // Validate Data Store Properties - Connection MIQ Specification
                // Note:  This entity is optional and may be null.
                if(connection.ConnectionMIQSpecification != null)
                {
                    // Likewise added even when empty, but only when the specification exists.
                    var miqSpecPropertyValidations = new ValidationPropertyMap{PropertyName = "ConnectionMIQSpecification"};
                    foreach (SearchableProperty<ConnectionMIQSpecification> property in ConnectionMIQSpecificationProperties.Default.Properties)
                    {
                        var entityPropertyValue = property.GetValue(connection.ConnectionMIQSpecification);
                        var propertyResult = property.Validate(connection.ConnectionMIQSpecification, entityPropertyValue, dataStore);

                        if (!propertyResult.IsValid)
                        {
                            miqSpecPropertyValidations.ChildProperties.Add(new ValidationPropertyMap{IsValid = propertyResult.IsValid, PropertyName = property.EntityPropertyDisplayName, ErrorMessage = propertyResult.ErrorMessage});
                            objResult = propertyResult;
                            finalResult = propertyResult;
                        }
                    }
                    PropertyValidations.ChildProperties.Add(miqSpecPropertyValidations);
                    #endregion
                }

                #region Validate Child Entities
                // Validate Associated Segments
                foreach (var seg in connection.Segments)
                {
                    // Segment failures change the returned result but not the connection's
                    // LastValidationResult.
                    var segResult = seg.Validate(dataStore);

                    if (!segResult.IsValid)
                    {
                        PropertyValidations.ChildProperties.Add(segResult.PropertyValidations);
                        finalResult = segResult;
                    }
                }
                
                // Update the Property Validations object.
                finalResult.PropertyValidations = PropertyValidations;

                // Return the connection result.
                return finalResult;
                #endregion
            }
            finally
            {
                // Update the validation results of the individual object.
                connection.LastValidationResult = objResult;

            }
        }


        /// <summary>
        /// Validates a Segment object's data store properties.
        /// </summary>
        /// <param name="segment"></param>
        /// <param name="dataStore"></param>
        /// <returns></returns>
        public static ValidationResult Validate(this Segment segment, CompuTraceDataStore dataStore)
        {
            //Result tracking           
            ValidationResult finalResult = ValidationResult.Success;    //Final result is the total validation result
            // Segment name is appended with no separator, as in "SegmentS1".
            ValidationPropertyMap PropertyValidations = new ValidationPropertyMap { PropertyName = "Segment" + segment.Name }; //Root level property validation container

            // Unlike the other entities, the segment stores finalResult, so heat sink failures
            // also count toward its LastValidationResult.
            try
            {
                #region Validate Data Store Properties
                // Validate Data Store Properties.
                foreach (SearchableProperty<Segment> property in SegmentProperties.Default.Properties)
                {
                    var entityPropertyValue = property.GetValue(segment);
                    var propertyResult = property.Validate(segment, entityPropertyValue, dataStore);

                    if (!propertyResult.IsValid)
                    {
                        PropertyValidations.ChildProperties.Add(new ValidationPropertyMap { IsValid = propertyResult.IsValid, PropertyName = property.EntityPropertyDisplayName, ErrorMessage = propertyResult.ErrorMessage });
                        finalResult = propertyResult;
                    }
                }

                foreach (SegmentHeatSink heatsink in segment.SegmentHeatSinks)
                {
                    // The node is named from the heat sink ID, e.g. ID 7 gives "SegmentHeatSink7".
                    ValidationPropertyMap heatSinkValidations = new ValidationPropertyMap { PropertyName = "SegmentHeatSink" + heatsink.SegmentHeatSinkID}; //Temporary container for all heat sink-related validation messages.
                    foreach (SearchableProperty<SegmentHeatSink> property in SegmentHeatSinkProperties.Default.Properties)
                    {
                        var entityPropertyValue = property.GetValue(heatsink);
                        var propertyResult = property.Validate(heatsink, entityPropertyValue, dataStore);

                        if (!propertyResult.IsValid)
                        {
                            heatSinkValidations.ChildProperties.Add(new ValidationPropertyMap { IsValid = propertyResult.IsValid, PropertyName = property.EntityPropertyDisplayName, ErrorMessage = propertyResult.ErrorMessage });
                            finalResult = propertyResult;
                        }
                    }
                    // Added for every heat sink, including one with no failures, so a valid heat
                    // sink still appears as an empty node.
                    PropertyValidations.ChildProperties.Add(heatSinkValidations);
                }
                #endregion

                // Update the Property Validations object.
                finalResult.PropertyValidations = PropertyValidations;

                // Return the segment result.
                return finalResult;
            }
            finally
            {
                // Update the validation results of the individual object.
                segment.LastValidationResult = finalResult;
            }
        }
    }
}
