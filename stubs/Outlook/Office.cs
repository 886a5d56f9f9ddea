// Stand-in for Office's ribbon extensibility (Microsoft.Office.Core): the interface an add-in hands
// the host for its ribbons, and the control the host passes to the ribbon's callbacks.
namespace Microsoft.Office.Core
{
    /// <summary>
    /// What an add-in gives the host for its ribbons.
    /// </summary>
    public interface IRibbonExtensibility
    {
        /// <summary>
        /// The ribbon XML for the window the host names, or null for none.
        /// </summary>
        string GetCustomUI(string RibbonID);
    }

    /// <summary>
    /// The ribbon control whose callback the host calls.
    /// </summary>
    public interface IRibbonControl
    {
        string Id { get; }
    }

    /// <summary>
    /// The host's control: one for each control of the ribbon XML, named by its id.
    /// </summary>
    public class RibbonControl : IRibbonControl
    {
        public RibbonControl(string id)
        {
            Id = id;
        }

        public string Id { get; private set; }
    }
}
