/*
 * Declares flags for whether the panel's transformer size and main breaker size are sufficient,
 * the colors that show them, and two methods that set the flags. Each method receives the form,
 * whose IPanelPresenterForm members supply the normal, failed and passed validation colors that an
 * implementation can copy.
 */
namespace ProjectCircuitPanel.Presenters.Interface
{
   public interface IPanelValidator
   {
      bool IsTransformerSizeSufficient { get; set; }
      bool IsMainBreakerSizeSufficient { get; set; }
      //============================================================================================================================================================
      //  GalviniaPanelForm UI Appearance for Validation
      //============================================================================================================================================================
      object TransformerSizeBackColor { get; set; }
      object TransformerSizeForeColor { get; set; }
      object MainBreakerSizeBackColor { get; set; }
      object MainBreakerSizeForeColor { get; set; }
      //============================================================================================================================================================
      void SetMainBreakerValidationFlags(IPanelPresenterForm presenterUI);
      void SetTransformerValidationFlags(IPanelPresenterForm presenterUI);
   }
}
