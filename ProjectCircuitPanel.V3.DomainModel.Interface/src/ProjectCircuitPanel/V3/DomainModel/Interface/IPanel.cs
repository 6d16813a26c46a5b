/*
 * A panel with breakers, sizes, controller type, owner and overload flags, extending IUIPanel.
 * Breakers are added, deleted and given loads through the panel; AssignBreakerLoad returns the
 * IBreakerAssignment for a breaker and load, and ValidateBreakerLoad checks a breaker against a
 * load.
 */
using System;
using System.Collections.Generic;

namespace ProjectCircuitPanel.V3.DomainModel.Interface
{
	public interface IPanel : IUIPanel
	{
		IList<IBreaker> Breakers { get; set; }
		DateTime LastModified { get; set; }
		/// <summary>
		/// MainBreakerSize and TransformerSize are nullable, so an unset size stays distinct from
		/// zero.
		/// </summary>
		double? MainBreakerSize { get; set; }
		IPanelControllerType PanelControllerType { get; set; }
		int? PanelControllerTypeID { get; set; }
		Guid PanelID { get; set; }
		string PanelName { get; set; }
		IPanelOwner PanelOwner { get; set; }
		Guid ProjectID { get; set; }
		double? TransformerSize { get; set; }
		int NumberOfBreakers { get; set; }
		int NumberOfActiveBreakers { get; set; }
		int NumberOfSpareBreakers { get; set; }
		bool IsPowerDistributionOnly { get; set; }
		// UI Attributes/Methods
		string Name { get; set; }
		string ID { get; set; }
		IBreakerAssignment AssignBreakerLoad(IBreaker breaker, ILoad load);
		IBreaker AddBreaker();
		void DeleteBreaker(IBreaker breaker);
		string PanelOwnerUserSID { get; set; }

        void ValidateBreakerLoad(IBreaker breaker, ILoad load);

        bool IsTransformerOverloaded { get; set; }
        bool IsMainBreakerOverloaded { get; set; }
    }
}
