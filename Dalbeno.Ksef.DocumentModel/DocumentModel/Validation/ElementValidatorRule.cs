/*
 * One validation rule for a named property. IsValid checks a value, and Condition, which is true
 * by default, decides whether the rule applies at all. If replaces the condition and returns the
 * rule so calls can chain.
 */
using System;

namespace Dalbeno.Ksef.DocumentModel.DocumentModel.Validation
{
    public class ElementValidatorRule<TElement> : IRuleConfigurator<TElement>
    {
        public Func<TElement, bool> Condition { get; set; } = (element) => true;
        public string PropertyName { get;  }
        public Func<TElement, bool> IsValid { get;  }
        public string Message { get;  }
        public ElementValidatorRule(string propertyName, Func<TElement, bool> isValid, string message)
        {
            PropertyName = propertyName;
            IsValid = isValid;
            Message = message;
        }

        public IRuleConfigurator<TElement> If(Func<TElement, bool> condition)
        {
            this.Condition = condition;
            return this;
        }

        public override string ToString()
        {
            return $"{PropertyName}: {Message}";
        }
    }

}
