/*
 * Registers a shell context-menu entry for all file types under HKEY_CLASSES_ROOT.
 */
using Microsoft.Win32;

namespace MainLib
{
    public class NMRegister
    {
        public void ContextMenu(string name, string command)
        {
            RegistryKey key = Registry.ClassesRoot.CreateSubKey("*\\shell\\" + name + "\\command");
            // Empty name sets the key's default value, which holds the command line.
            key.SetValue("", command);
            key.Close();
        }
    }
}
