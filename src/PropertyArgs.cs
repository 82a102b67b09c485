/*
 * Holds shared PropertyChangedEventArgs for DialogWindow's setters; each name string must match
 * the property it announces.
 */
using System.ComponentModel;

internal static class PropertyArgs
{
    internal static readonly PropertyChangedEventArgs ConfirmAction = new PropertyChangedEventArgs("ConfirmAction");
    internal static readonly PropertyChangedEventArgs Description = new PropertyChangedEventArgs("Description");
    internal static readonly PropertyChangedEventArgs Message = new PropertyChangedEventArgs("Message");
}
