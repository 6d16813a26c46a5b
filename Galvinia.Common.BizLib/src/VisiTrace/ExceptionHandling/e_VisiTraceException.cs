/*
 * Result codes for the import, each tagged with a resource key for its localized description.
 * Codes are grouped in tens: file problems from 10, missing data from 30, project checks from 90,
 * and one block for each circuit structure rule from 110. A member without an explicit value takes
 * one more than the member before it.
 */
#region Using Directives

using Galvinia.Common.Base;

#endregion Using Directives

namespace Galvinia.Common.BizLib.VisiTrace.ExceptionHandling
{
    public enum e_VisiTraceException
    {
        /// <summary>
        /// Zero, so a default-initialized value reads as Success.
        /// </summary>
        [LocalizableDescription("e_ErrorNumber_Success")]
        Success = 0,

        [LocalizableDescription("e_VisiTrace_ErrorNumber_UnableToOpenFile")]
        UnableToOpenFile = 10,

        /// <summary>
        /// Implicitly 11; a member inserted above it would renumber it.
        /// </summary>
        [LocalizableDescription("e_VisiTrace_ErrorNumber_InvalidFileName")]
        InvalidFileName,

        [LocalizableDescription("e_VisiTrace_ErrorNumber_UnexpectedError")]
        UnexpectedError = 20,

        [LocalizableDescription("e_VisiTrace_ErrorNumber_MissingComponent")]
        MissingComponent = 30,

        /// <summary>
        /// 31, and the following member is 32.
        /// </summary>
        [LocalizableDescription("e_VisiTrace_ErrorNumber_MissingCircuit")]
        MissingCircuit,

		[LocalizableDescription("e_VisiTrace_ErrorNumber_InvalidOrMissingCircuitReferenceDrawingReceivedDate")]
        InvalidOrMissingCircuitReferenceDrawingReceivedDate,

        [LocalizableDescription("e_VisiTrace_ErrorNumber_XMLValidation")]
        XMLValidation = 40,

        [LocalizableDescription("e_VisiTrace_ErrorNumber_ProjectValidationError")]
        ProjectValidationError = 90,

        /// <summary>
        /// Implicitly 91, and the next member is 92.
        /// </summary>
        [LocalizableDescription("e_VisiTrace_ErrorNumber_ProjectGeneralMetricMismatch")]
        ProjectGeneralMetricMismatch,

        [LocalizableDescription("e_VisiTrace_ErrorNumber_ProjectPipeMetricMismatch")]
        ProjectPipeMetricMismatch,

        [LocalizableDescription("e_VisiTrace_ErrorNumber_CircuitValidationError")]
        CircuitValidationError = 100,

        [LocalizableDescription("e_VisiTrace_ErrorNumber_MaxNumberOfSegments")]
        MaxNumberOfSegments = 110,

        [LocalizableDescription("e_VisiTrace_ErrorNumber_FirstNodeMustBePower")]
        FirstNodeMustBePower = 120,

        /// <summary>
        /// Implicitly 121.
        /// </summary>
        [LocalizableDescription("e_VisiTrace_ErrorNumber_PowerNodeTypeOnlyValidAsFirstNode")]
        PowerNodeTypeOnlyValidAsFirstNode,

        [LocalizableDescription("e_VisiTrace_ErrorNumber_FinalNodeMustBeTermination")]
        FinalNodeMustBeTermination = 130,

        /// <summary>
        /// Implicitly 131.
        /// </summary>
        [LocalizableDescription("e_VisiTrace_ErrorNumber_TerminationNodeOnlyValidAtBranchEnd")]
        TerminationNodeOnlyValidAtBranchEnd,

        [LocalizableDescription("e_VisiTrace_ErrorNumber_LoopSegmentOnlyOnLoopNode")]
        LoopSegmentOnlyOnLoopNode = 140,

        /// <summary>
        /// Implicitly 141, and the next member is 142.
        /// </summary>
        [LocalizableDescription("e_VisiTrace_ErrorNumber_LoopNodeMustHaveLoopSegment")]
        LoopNodeMustHaveLoopSegment,

        [LocalizableDescription("e_VisiTrace_ErrorNumber_LoopNodeMustHaveExactlyOneChildNode")]
        LoopNodeMustHaveExactlyOneChildNode,

        [LocalizableDescription("e_VisiTrace_ErrorNumber_InvalidNodeType")]
        InvalidNodeType = 150,

        [LocalizableDescription("e_VisiTrace_ErrorNumber_InvalidPipeSize")]
        InvalidPipeSize = 160,

        [LocalizableDescription("e_VisiTrace_ErrorNumber_TooManySensingSegments")]
        TooManySensingSegments = 170,

        [LocalizableDescription("e_VisiTrace_ErrorNumber_NoSensingSegmentsAllowedOnControlType")]
        NoSensingSegmentsAllowedOnControlType = 180
    }   
}
