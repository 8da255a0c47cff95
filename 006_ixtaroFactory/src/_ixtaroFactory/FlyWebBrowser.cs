/*
 * WebBrowser subclass with an empty constructor and no members of its own.
 */
using System.Windows.Forms;
using System.Security.Permissions;

namespace _ixtaroFactory
{
    class FlyWebBrowser : WebBrowser
    {
        public FlyWebBrowser()
        {
            
        }
    }
}
