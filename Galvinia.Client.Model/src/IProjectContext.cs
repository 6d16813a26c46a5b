/*
 * Declares the project-level context: project and reference data stores, ownership and server
 * flags, the collaboration agent, the current user and settings. It also declares events for
 * project property changes, active-data changes, validation, refresh, import and duplicate-entity
 * conflicts. Through INotifyPropertyChanging and INotifyPropertyChanged, implementers report their
 * own property changes both before and after.
 */
using System;
using System.ComponentModel;
using Galvinia.Collaboration.Client;
using Galvinia.Common.BizLib.EntityValidation;
using Galvinia.Common.DomainObjects.DataObjects;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.Client.Model
{
    public interface IProjectContext : INotifyPropertyChanging, INotifyPropertyChanged
    {
        IProjectDataStore ProjectDataStore { get; }
        IReferenceDataStore ReferenceDataStore { get; }
        bool IsProjectOwned { get; }
        IAgent Agent { get; }

        User CurrentUser { get; }
        UserSetting UserSettings { get; }

        bool IsServerProject { get; }

        bool UpdatingActiveData { get; }
        event PropertyChangedEventHandler ProjectPropertyChanged;
        event PropertyChangedEventHandler ActiveDataChanged;
        event EventHandler<EntityValidatedEventArgs> ProjectValidated;
        event EventHandler ProjectDataRefreshed;
        event EventHandler ProjectDataImported;
        event EventHandler AgentDuplicateEntityConflict;
        void ClaimCurrentProject();
        void ClaimProject(Project project);
        IProject GetCopy(Project projectToCopy);
    }
}
