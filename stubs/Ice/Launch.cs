// Stand-in for the client framework's launch pieces (Ice.Lib.Framework): the host creates a Launch and gets its form.
using System.Windows.Forms;

namespace Ice.Lib.Framework
{
    public interface IEpiTransaction
    {
    }

    /// <summary>Arguments of a form opened from the web client; not used on this host.</summary>
    public class Win2WebArgs
    {
    }

    public abstract class EpiBaseLaunch
    {
        protected object lTrans;
        protected Form lForm;

        protected abstract void InitializeLaunch();

        /// <summary>Lets the launch create its transaction and form, and hands the form to the host.</summary>
        public Form Initialize()
        {
            InitializeLaunch();
            return lForm;
        }
    }
}
