/*
 * Actions a project selection form can start with; None is the default.
 */
namespace Galvinia.Client.Main.Enumerations
{
public enum SelectProjectFormInitialAction
{
None,
CreateNewProject,
CreateProjectFromLineList
}
}
