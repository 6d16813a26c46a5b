/*
 * Describes the panel form that the presenters work with: it holds the panel and project
 * presenters, the color values used to show validation state, and the selected breaker.
 */
using ProjectCircuitPanel.V3.Presenters.Interface;

namespace ProjectCircuitPanel.Presenters.Interface
{
    public interface IPanelPresenterForm
    {
        IPanelPresenter Presenter { get; set; }

        IProjectPresenter ProjectPresenter { get; set; }

        /// <summary>
        /// Colors are typed object, so presenter code can store and pass them without referencing a
        /// UI toolkit's color type.
        /// </summary>
        object NormalValidationColor { get; set; }

        object FailedValidationColor { get; set; }

        object PassedValidationColor { get; set; }

        object NormalValidationForeColor { get; set; }

        object FailedValidationForeColor { get; set; }

        object PassedValidationForeColor { get; set; }

        object TransformerSizeBackColor { get; set; }

        object TransformerSizeForeColor { get; set; }

        object MainBreakerSizeBackColor { get; set; }

        object MainBreakerSizeForeColor { get; set; }

        IBreakerTreeRecord SelectedBreaker { get; set; }
    }
}
