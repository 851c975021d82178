using System.Collections.Generic;

namespace Galrolia.Core.Business
{
    /// <summary>The policy alerts of an item (e.g. an allowance above the company's cap).</summary>
    public partial class ExpenseItem
    {
        List<PolicyAlert> policyAlerts;

        /// <summary>The alerts the server gives the item; without them, the item's own rule and tip.</summary>
        public List<PolicyAlert> PolicyAlerts
        {
            get
            {
                if (policyAlerts != null) return policyAlerts;
                return PolicyRule == PolicyRules.COMPLIANT ? new List<PolicyAlert>() : new List<PolicyAlert> { new PolicyAlert { PolicyRule = PolicyRule, PolicyTip = PolicyTip } };
            }
            set { policyAlerts = value; }
        }
    }

    /// <summary>One policy rule an item breaks, with the tip and (for a cap) the amount above it.</summary>
    public class PolicyAlert
    {
        public ExpenseItem.PolicyRules PolicyRule { get; set; }

        public string PolicyTip { get; set; }

        /// <summary>The amount above the cap (0 when the rule is no cap).</summary>
        public double PolicyOutOfAmount { get; set; }

        /// <summary>The alert is a cap the item is over, and the item can still be changed (the user may cap it).</summary>
        public bool ShouldShowCap(ExpenseItem item) => PolicyOutOfAmount > 0 && item != null && item.IsEditable;
    }

    /// <summary>A policy alert as the alert dialog lists it.</summary>
    public class DialogPolicyAlert
    {
        public ExpenseItem.PolicyRules PolicyRule { get; set; }

        public string PolicyTip { get; set; }

        /// <summary>Tapping the alert caps the amount.</summary>
        public bool CapRuleEnabled { get; set; }
    }
}
