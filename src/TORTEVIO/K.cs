/*
 * Button sets for a message box, from None = 0 to YesCancel = 5; the enum is nested in the static
 * class K, so code names it as K.MessageBoxButtons or imports it with using static.
 */
namespace TORTEVIO
{
    namespace Window
    {
        namespace Form
        {
            public static class K
            {
                public enum MessageBoxButtons
                {
                    None = 0,
                    Cancel,
                    Yes,
                    YesNo,
                    YesNoCancel,
                    YesCancel,
                    End,
                }
            }
        }
    }
}
