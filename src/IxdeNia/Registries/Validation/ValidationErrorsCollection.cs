using System.Collections.Generic;

namespace IxdeNia.Registries.Validation
{
    /// <summary>A broken business rule, as the error list control shows it.</summary>
    public class ValidationError
    {
        public ValidationError(string message)
        {
            Message = message;
        }

        public string Message { get; private set; }
    }

    /// <summary>The broken rules of an entity (USER.BrokenRules), bound to ~/controls/ErrorList.ascx.</summary>
    public class ValidationErrorsCollection : List<ValidationError>
    {
        public void Add(string message)
        {
            Add(new ValidationError(message));
        }
    }
}
