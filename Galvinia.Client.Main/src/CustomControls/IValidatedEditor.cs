/*
 * Declares contracts for validated editor controls and for a control that validates its editors
 * through a DevExpress error provider and the reference and project data stores.
 */
using System ;
using System.Windows.Forms ;

using DevExpress.XtraEditors.DXErrorProvider ;

using Galvinia.Common.Base.Units ;

using Galvinia.Common.BizLib.EntityValidation ;

using Galvinia.Common.DomainObjects.DataObjects ;
using Galvinia.Common.DomainObjects.DataStores ;

namespace Galvinia.Client.Main.CustomControls
{
public interface IValidatedEditor
{
Control Editor { get ; }

Validator<ICompuTraceEntity> Validator { get ; set ; }
/// <summary>
/// A delegate supplied by the caller that takes no arguments and returns a ValidationResult; it is
/// settable alongside the entity Validator.
/// </summary>
Func<ValidationResult> CustomValidator { get ; set ; }

Boolean IsAvailable { get ; set ; }
Boolean IsOwnerActive { get ; set ; }
Boolean IsControlAvailable { get ; set ; }
}

public interface IValidatedTextEditor : IValidatedEditor
{
Int32 MaxLength { get ; set ; }
}

public interface IValidatedUnitEditor : IValidatedEditor
{
void InitializeUnitSpecification() ;

UnitSystem UnitSystem { get ; }
}

public interface IValidatingControl
{
Boolean IsValid { get ; }

DXErrorProvider ErrorProvider { get ; set ; }

IReferenceDataStore ReferenceDataStore { get ; }
IProjectDataStore ProjectDataStore { get ; }

Boolean ValidateAll() ;
}
}
