using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>Reaches a form's designer fields and handlers, and raises a control's mouse events.</summary>
    static class Reflect
    {
        const BindingFlags Instance = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Instance).GetValue(owner);
        }

        public static void Call(object owner, string name, params object[] arguments)
        {
            owner.GetType().GetMethod(name, Instance).Invoke(owner, arguments);
        }

        /// <summary>Mouse down at the first point, moves through the others and up at the last.</summary>
        public static void Drag(Control control, params int[] xy)
        {
            for (int i = 0; i < xy.Length; i += 2)
            {
                var e = new MouseEventArgs(MouseButtons.Left, 1, xy[i], xy[i + 1], 0);
                typeof(Control).GetMethod(i == 0 ? "OnMouseDown" : "OnMouseMove", Instance).Invoke(control, new object[] { e });
                if (i == xy.Length - 2)
                    typeof(Control).GetMethod("OnMouseUp", Instance).Invoke(control, new object[] { e });
            }
        }
    }
}
