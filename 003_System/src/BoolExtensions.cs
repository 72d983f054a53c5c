/*
 * Runs one of two optional actions depending on a bool, skipping a null action.
 */
namespace System
{
    public static class BoolExtensions
    {
        public static void IfElse(this bool source, Action ifAction, Action elseAction)
        {
            if (source)
                ifAction?.Invoke();
            else
                elseAction?.Invoke();
        }
    }
}
