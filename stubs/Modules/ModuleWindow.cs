// Stand-in for the windows of the product's other modules: the base of every plain module window.
// On Load it titles itself with its module (namespace) and class name, keeping any caption the
// caller gave, and lists the public settable properties the caller could set, with their values.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace MelvinixModules
{
    public class ModuleWindow : XtraForm
    {
        public ListBox lstValues = new ListBox { Dock = DockStyle.Fill, SelectionMode = SelectionMode.None };

        public ModuleWindow()
        {
            Text = "";
            Width = 480;
            Height = 320;
            Controls.Add(lstValues);
            Load += ModuleWindow_Load;
        }

        private void ModuleWindow_Load(object sender, EventArgs e)
        {
            Type type = GetType();
            string caption = Text;
            Text = type.Namespace + " - " + type.Name + (caption == "" ? "" : " - " + caption);
            foreach (PropertyInfo p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanWrite && typeof(ModuleWindow).IsAssignableFrom(p.DeclaringType) && p.DeclaringType != typeof(ModuleWindow)))
            {
                lstValues.Items.Add(p.Name + " = " + Convert.ToString(p.GetValue(this, null)));
            }
        }
    }
}
