// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors.DXErrorProvider): error icons next to
// controls (on a WinForms ErrorProvider) and rule-based validation of editors.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>
    /// Keeps each control's error text and error type in two dictionaries and shows them through a
    /// WinForms ErrorProvider, or through tool tips when the control sits in a TableLayoutPanel.
    /// DXValidationProvider maps each control to one rule. Its Validate reads EditValue from a
    /// BaseEdit, or Text from any other control, and asks the rule. On failure it records the
    /// control as invalid and passes the rule's text and type to its own DXErrorProvider; a pass
    /// clears both. In Auto mode the same check runs from each control's Validating event, which is
    /// rewired whenever the mode or a rule changes.
    /// </summary>
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }
    public enum ConditionOperator { None, Equals, NotEquals, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, BeginsWith, EndsWith, Contains, NotContains, Like, NotLike, IsBlank, IsNotBlank, AnyOf, NotAnyOf }
    public enum ValidationMode { Default, Auto, Manual }

    /// <summary>Shows an error icon with a message next to controls; ErrorType None clears it.</summary>
    public partial class DXErrorProvider : Component
    {
        readonly ErrorProvider provider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        readonly Dictionary<Control, string> errors = new Dictionary<Control, string>();
        readonly Dictionary<Control, ErrorType> types = new Dictionary<Control, ErrorType>();

        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) : this() { container?.Add(this); }

        public ContainerControl ContainerControl { get => provider.ContainerControl; set => provider.ContainerControl = value; }
        /// <summary>Rows (IDataErrorInfo) whose errors are shown next to the controls bound to them.</summary>
        public object DataSource { get => provider.DataSource; set => provider.DataSource = value; }

        /// <summary>Whether any control has an error of a type other than None.</summary>
        public bool HasErrors => errors.Any(e => !string.IsNullOrEmpty(e.Value) && GetErrorType(e.Key) != ErrorType.None);

        public void SetError(Control control, string errorText) => SetError(control, errorText, string.IsNullOrEmpty(errorText) ? ErrorType.None : ErrorType.Default);

        public void SetError(Control control, string errorText, ErrorType errorType)
        {
            if (control == null) return;
            errorText = errorText ?? string.Empty;
            if (errorText.Length == 0) { errors.Remove(control); types.Remove(control); }
            else { errors[control] = errorText; types[control] = errorType; }
            // Every type other than None shows the same single ErrorProvider icon. DevExpress
            // draws a separate icon for Information, Warning, Critical and the other types.
            Show(control, errorType == ErrorType.None ? string.Empty : errorText);
        }

        readonly ToolTip tip = new ToolTip();

        /// <summary>Mono's ErrorProvider puts its icon among the parent's controls, where a TableLayoutPanel
        /// would lay it out as a cell of its own: there the message is the control's tool tip instead.</summary>
        void Show(Control control, string text)
        {
            if (!(control.Parent is TableLayoutPanel))
            {
                provider.SetError(control, text);
                if (control is BaseEdit) provider.SetIconPadding(control, 2);
                return;
            }
            foreach (var c in new[] { control }.Concat(control.Controls.Cast<Control>())) tip.SetToolTip(c, text);
            // with no icon to point at, the message shows under the control when it is set
            if (text.Length > 0 && control.IsHandleCreated && control.Visible) tip.Show(text, control, 0, control.Height, 5000);
        }

        string GetError(Control control) => control != null && errors.TryGetValue(control, out var e) ? e : string.Empty;
        ErrorType GetErrorType(Control control) => control != null && types.TryGetValue(control, out var t) ? t : ErrorType.None;

        public void SetErrorType(Control control, ErrorType errorType)
        {
            if (control == null) return;
            types[control] = errorType;
            Show(control, errorType == ErrorType.None ? string.Empty : GetError(control));
        }

        public void ClearErrors()
        {
            foreach (var c in errors.Keys.ToList()) Show(c, string.Empty);
            errors.Clear();
            types.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) provider.Dispose();
            base.Dispose(disposing);
        }
    }

    public abstract class ValidationRuleBase
    {
        public string ErrorText { get; set; }
        public ErrorType ErrorType { get; set; } = ErrorType.Default;
        public abstract bool Validate(Control control, object value);
    }

    /// <summary>A rule comparing the editor's value with Value1 (and Value2) by ConditionOperator.</summary>
    public class ConditionValidationRule : ValidationRuleBase
    {
        public ConditionValidationRule() { }
        public ConditionValidationRule(string name, ConditionOperator conditionOperator, object value1) { ConditionOperator = conditionOperator; Value1 = value1; }

        public ConditionOperator ConditionOperator { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }

        public override bool Validate(Control control, object value)
        {
            bool blank = value == null || value is DBNull || (value is string s0 && s0.Trim().Length == 0);
            var cmp = StringComparison.CurrentCultureIgnoreCase;
            string text = Convert.ToString(value) ?? string.Empty, v1 = Convert.ToString(Value1) ?? string.Empty;
            switch (ConditionOperator)
            {
                case ConditionOperator.None: return true;
                case ConditionOperator.IsBlank: return blank;
                case ConditionOperator.IsNotBlank: return !blank;
                case ConditionOperator.Equals: return Compare(value, Value1) == 0;
                case ConditionOperator.NotEquals: return Compare(value, Value1) != 0;
                case ConditionOperator.Less: return Compare(value, Value1) < 0;
                case ConditionOperator.LessOrEqual: return Compare(value, Value1) <= 0;
                case ConditionOperator.Greater: return Compare(value, Value1) > 0;
                case ConditionOperator.GreaterOrEqual: return Compare(value, Value1) >= 0;
                case ConditionOperator.Between: return Compare(value, Value1) >= 0 && Compare(value, Value2) <= 0;
                case ConditionOperator.NotBetween: return Compare(value, Value1) < 0 || Compare(value, Value2) > 0;
                case ConditionOperator.BeginsWith: return text.StartsWith(v1, cmp);
                case ConditionOperator.EndsWith: return text.EndsWith(v1, cmp);
                case ConditionOperator.Contains: return text.IndexOf(v1, cmp) >= 0;
                case ConditionOperator.NotContains: return text.IndexOf(v1, cmp) < 0;
                case ConditionOperator.Like: return Like(text, v1);
                case ConditionOperator.NotLike: return !Like(text, v1);
                case ConditionOperator.AnyOf: return Values().Any(v => Compare(value, v) == 0);
                case ConditionOperator.NotAnyOf: return !Values().Any(v => Compare(value, v) == 0);
                default: return true;
            }
        }

        IEnumerable<object> Values() => Value1 is IEnumerable e && !(Value1 is string) ? e.Cast<object>() : new[] { Value1 };

        int Compare(object a, object b)
        {
            if (a == null || a is DBNull) return b == null || b is DBNull ? 0 : -1;
            if (b == null || b is DBNull) return 1;
            if (a is string || b is string)
                return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCultureIgnoreCase);
            try
            {
                if (a is IConvertible && b is IConvertible && !(a is DateTime) && !(b is DateTime)) return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
                if (a is IComparable c) return c.CompareTo(Convert.ChangeType(b, a.GetType()));
            }
            catch (Exception ex) when (ex is InvalidCastException || ex is FormatException || ex is OverflowException) { }
            return Equals(a, b) ? 0 : 1;
        }

        static bool Like(string text, string pattern)
        {
            var regex = "^" + System.Text.RegularExpressions.Regex.Escape(pattern).Replace("%", ".*").Replace("_", ".") + "$";
            return System.Text.RegularExpressions.Regex.IsMatch(text, regex, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        }
    }

    /// <summary>Checks controls against their rules (on Validate, or as they lose focus in Auto mode) and marks the failing ones.</summary>
    public class DXValidationProvider : Component, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        readonly Dictionary<Control, ValidationRuleBase> rules = new Dictionary<Control, ValidationRuleBase>();
        readonly HashSet<Control> invalid = new HashSet<Control>();
        readonly DXErrorProvider errorProvider = new DXErrorProvider();
        ValidationMode validationMode;

        public DXValidationProvider() { }
        public DXValidationProvider(IContainer container) : this() { container?.Add(this); }

        public ValidationMode ValidationMode
        {
            get => validationMode;
            set
            {
                validationMode = value;
                foreach (var c in rules.Keys) { c.Validating -= OnControlValidating; if (value == ValidationMode.Auto) c.Validating += OnControlValidating; }
            }
        }

        public void SetValidationRule(Control control, ValidationRuleBase rule)
        {
            if (control == null) return;
            control.Validating -= OnControlValidating;
            if (rule == null) { rules.Remove(control); RemoveControlError(control); return; }
            rules[control] = rule;
            if (validationMode == ValidationMode.Auto) control.Validating += OnControlValidating;
        }

        void OnControlValidating(object sender, CancelEventArgs e) => Validate((Control)sender);

        /// <summary>Checks every control with a rule; true when all pass.</summary>
        public bool Validate()
        {
            bool ok = true;
            foreach (var c in rules.Keys.ToList()) ok &= Validate(c);
            return ok;
        }

        /// <summary>
        /// Private in this stub, whereas DevExpress exposes Validate(Control) publicly, so callers
        /// here can only check all controls at once.
        /// </summary>
        bool Validate(Control control)
        {
            if (control == null || !rules.TryGetValue(control, out var rule)) return true;
            object value = control is BaseEdit edit ? edit.EditValue : control.Text;
            if (rule.Validate(control, value)) { RemoveControlError(control); return true; }
            invalid.Add(control);
            errorProvider.SetError(control, rule.ErrorText, rule.ErrorType);
            return false;
        }

        public IList<Control> GetInvalidControls() => invalid.ToList();
        void RemoveControlError(Control control) { invalid.Remove(control); errorProvider.SetError(control, null); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) errorProvider.Dispose();
            base.Dispose(disposing);
        }
    }
}
