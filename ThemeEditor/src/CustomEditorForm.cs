/*
 * Edits a list-valued property through a dialog. For a list of plain items it shows one list of
 * children; for a list of lists it also shows the outer members and lets the user pick which inner
 * list's children to edit. The Context setter inspects the property's element type, fills the type
 * pickers from GetAllSubTypes and calls UpdateEditor. UpdateEditor rebinds both BindingSources to
 * the current list, syncs the list boxes and property grid, and writes the list back to the
 * property. The add, remove and up/down handlers change the list or the selection and leave the
 * redraw to UpdateEditor, while the stop flag keeps the events UpdateEditor itself raises from
 * re-entering it.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace ThemeEditor
{
    public partial class CustomEditorForm : Form
    {
        #region Properties
        /// <summary>
        /// Binds the outer list of a list of lists to membersListBox; its Position, moved by
        /// selection in that bound list box, picks which inner list childSource shows.
        /// </summary>
        BindingSource memberSource = new BindingSource();
        /// <summary>
        /// Binds the children shown in childListBox: the edited list itself in simple mode, or the
        /// inner list at memberSource.Current in complex mode.
        /// </summary>
        BindingSource childSource = new BindingSource();
        ITypeDescriptorContext context;

        /// <summary>
        /// Setting the context rebuilds both type pickers and refreshes the editor; the property
        /// type must have at least one generic argument, such as List&lt;T&gt;, since types[0] is
        /// read directly.
        /// </summary>
        public ITypeDescriptorContext Context
        {
            get { return context; }
            set
            {
                context = value;
                Type[] types = context.PropertyDescriptor.PropertyType.GetGenericArguments();

                // Example: for List<List<Brush>> the argument List<Brush> is generic, so the
                // dialog runs in complex mode; for List<double> the argument double is not, so
                // only the child column is used.
                bool complexEditor = types[0].IsGenericType;

                if (!types[0].IsGenericType)
                {
                    childComboBox.DataSource = GetAllSubTypes(types[0]);
                }
                else
                {
                    membersComboBox.DataSource = GetAllSubTypes(types[0]);
                    // Child types come from the inner list's indexer, which C# exposes as a
                    // property named Item; for List<Brush> that type is Brush.
                    childComboBox.DataSource = GetAllSubTypes(types[0].GetProperty("Item").PropertyType);
                }

                membersPanel.Visible = complexEditor;
                this.complexEditor = complexEditor;

                // The member picker gets no selection in simple mode, where its panel is hidden.
                membersComboBox.SelectedIndex = (!complexEditor) ? -1 : 0;
                childComboBox.SelectedIndex = 0;
                UpdateEditor();
            }
        }

        /// <summary>
        /// Collects the type itself if it is public and non-abstract, plus every public,
        /// non-abstract subclass found in mainType's assembly, the executing assembly and each
        /// assembly the executing one references, and wraps each in a CustomItem. Nested types are
        /// left out because Type.IsPublic is false for them, and a value type such as double yields
        /// at most itself.
        /// </summary>
        public List<CustomItem> GetAllSubTypes(Type mainType)
        {
            List<Type> suitableTypes = new List<Type>();

            if (mainType.IsPublic && !mainType.IsAbstract)
                suitableTypes.Add(mainType);

            AssemblyName assemblyName = mainType.Assembly.GetName();
            AssemblyName executingAssemblyName = Assembly.GetExecutingAssembly().GetName();
            AssemblyName[] executingAssemblyDependencies = Assembly.GetExecutingAssembly().GetReferencedAssemblies();

            List<Type> allTypes = new List<Type>();
            // The same assembly can appear more than once in these loads, so the Contains check
            // below keeps each type only once.
            allTypes.AddRange(Assembly.Load(assemblyName).GetTypes());
            allTypes.AddRange(Assembly.Load(executingAssemblyName).GetTypes());
            foreach (AssemblyName executingAsmDependency in executingAssemblyDependencies)
                allTypes.AddRange(Assembly.Load(executingAsmDependency).GetTypes());

            foreach (Type type in allTypes)
                if (type.IsPublic && !type.IsAbstract)
                    if (type.IsSubclassOf(mainType) && !suitableTypes.Contains(type))
                        suitableTypes.Add(type);

            List<CustomItem> items = new List<CustomItem>();

            foreach (Type type in suitableTypes)
                items.Add(new CustomItem(type));

            return items;
        }

        #endregion

        /// <summary>
        /// Set while UpdateEditor runs, so the SelectedIndexChanged and PropertyValueChanged events
        /// it triggers call back into UpdateEditor and return at once instead of recursing.
        /// </summary>
        bool stop = false;

        /// <summary>
        /// True when the property's element type is itself generic, meaning a list of lists; chosen
        /// in the Context setter.
        /// </summary>
        bool complexEditor = false;

        public CustomEditorForm(ITypeDescriptorContext context)
        {
            InitializeComponent();

            // All three events route to the same refresh, so any selection change or grid edit
            // rebinds the lists and writes the list back to the property.
            this.membersListBox.SelectedIndexChanged += new EventHandler(OnListBoxSelectionChanged);
            this.childListBox.SelectedIndexChanged += new EventHandler(OnListBoxSelectionChanged);
            this.propertyGrid1.PropertyValueChanged += new PropertyValueChangedEventHandler(OnListBoxSelectionChanged);

            // The combos show CustomItem.DisplayMember, the short type name.
            membersComboBox.DisplayMember = "DisplayMember";
            childComboBox.DisplayMember = "DisplayMember";

            membersListBox.DataSource = memberSource;
            childListBox.DataSource = childSource;

            // Assigned last, after the handlers and bindings exist, because the setter fills the
            // combos and runs UpdateEditor.
            Context = context;
        }

        #region Action Methods

        /// <summary>
        /// Reads the list from the property on every call instead of caching it, so it also picks
        /// up a list that an add handler has just created.
        /// </summary>
        void UpdateEditor()
        {
            if (stop)
                return;

            stop = true;
            IList list = (IList)context.PropertyDescriptor.GetValue(context.Instance);
            if (complexEditor)
            {
                memberSource.DataSource = list;
                memberSource.ResetBindings(false);
                // Current is null when the outer list is empty or missing, which leaves no inner
                // list to edit and disables both child buttons.
                childSource.DataSource = memberSource.Current;
                childSource.ResetBindings(false);

                addChildBut.Enabled = childSource.DataSource != null;
                removeChildBut.Enabled = childSource.DataSource != null;
            }
            else
            {
                childSource.DataSource = list;
                childSource.ResetBindings(false);
            }

            // Mono's list boxes drop their selection when their list is reset; the sources keep
            // their positions.
            membersListBox.SelectedIndex = memberSource.Position;
            childListBox.SelectedIndex = childSource.Position;

            // Reference-type children are edited directly in the grid; the two value types below
            // are boxed copies, so they get wrappers that write edits back into childSource at its
            // Position.
            propertyGrid1.SelectedObject = childListBox.SelectedItem;
            if (childListBox.SelectedItem != null)
            {
                if (childListBox.SelectedItem.GetType() == typeof(System.Drawing.Drawing2D.DashStyle))
                    propertyGrid1.SelectedObject = new DashStyleItem((System.Drawing.Drawing2D.DashStyle)childListBox.SelectedItem, childSource);

                if (childListBox.SelectedItem.GetType() == typeof(System.Double))
                    propertyGrid1.SelectedObject = new DoubleItem((double)childListBox.SelectedItem, childSource);
                
            }

            // The property is written twice, first null and then the same list, so its setter
            // receives a different value before getting the list back.
            context.PropertyDescriptor.SetValue(context.Instance, null);
            context.PropertyDescriptor.SetValue(context.Instance, list);
            stop = false;
        }

        void OnListBoxSelectionChanged(Object sender, EventArgs e)
        {
            UpdateEditor();
        }

        #region Add and Remove buttons

        /// <summary>
        /// Creates an instance of the chosen member type through its parameterless constructor,
        /// creates the outer list first if the property is null, and appends the instance; any
        /// failure, such as no selection or no parameterless constructor, shows its message and the
        /// editor is still refreshed.
        /// </summary>
        private void addMemberBut_Click(object sender, EventArgs e)
        {
            try
            {
                PropertyDescriptor prop = context.PropertyDescriptor;
                object member = (membersComboBox.SelectedItem as CustomItem).Value as Type;
                member = (member as Type).GetConstructor(Type.EmptyTypes).Invoke(null);
                if (prop.GetValue(context.Instance) == null)
                    prop.SetValue(context.Instance,
                        Activator.CreateInstance(prop.PropertyType, new object[0]));

                (prop.GetValue(context.Instance) as IList).Add(member);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            UpdateEditor();

            // Selects the new last member; for an empty list this is -1, which clears the
            // selection.
            membersListBox.SelectedIndex = membersListBox.Items.Count - 1;


        }

        /// <summary>
        /// Removes the last member, not the selected one, and does nothing on a null or empty list.
        /// </summary>
        private void removeMemberBut_Click(object sender, EventArgs e)
        {
            IList list = (IList)context.PropertyDescriptor.GetValue(context.Instance);
            if (list != null)
                if (list.Count > 0)
                    list.Remove(list[list.Count - 1]);
            UpdateEditor();


        }

        /// <summary>
        /// In complex mode a child can only be added while an inner list is selected; in simple
        /// mode a missing list is created first. Only brushes, DashStyle and double are handled,
        /// and any other chosen type adds nothing but still refreshes.
        /// </summary>
        private void addChildBut_Click(object sender, EventArgs e)
        {
            if (complexEditor && childSource.DataSource == null)
                return;

            var propDesc = context.PropertyDescriptor; 
            if (!complexEditor && propDesc.GetValue(context.Instance) == null)
                propDesc.SetValue(context.Instance,
                    Activator.CreateInstance(propDesc.PropertyType, new object[0]));

            IList list = (IList)propDesc.GetValue(context.Instance);
            Type type = ((CustomItem)childComboBox.SelectedItem).Value as Type;

            // Only the brush types that CreateBrushFunction makes match here. The type's place in
            // brushTypes picks the brush, whatever the combo's order.
            int brushIndex = Array.IndexOf(brushTypes, type);
            if (brushIndex >= 0) 
            {
                MindFusion.Drawing.Brush brush = CreateBrushFunction(brushIndex);
                if (!complexEditor) 
                    list.Add(brush);
                else
                {
                    // memberSource.Current is the inner list selected in membersListBox.
                    IList subList = (IList)memberSource.Current;
                    subList.Add(brush);
                }
            }
            else if (type == typeof(DashStyle))
            {
                // New DashStyle children start as Solid, and new double children below start as
                // 0.0.
                if (!complexEditor)
                    list.Add(DashStyle.Solid);
                else
                {
                    IList subList = (IList)memberSource.Current;
                    subList.Add(DashStyle.Solid);
                }
            }   
            else if (type == typeof(double))
            {
                if (!complexEditor)
                    list.Add(0.0);
                else
                {
                    IList subList = (IList)memberSource.Current;
                    subList.Add(0.0);
                }
            }             
            UpdateEditor();

            // Selects the child just appended, which is the last one.
            childListBox.SelectedIndex = childListBox.Items.Count - 1;
        }

        /// <summary>
        /// Removes the last child of the edited list or, in complex mode, of the selected inner
        /// list; nothing happens when either list is null or empty.
        /// </summary>
        private void removeChildBut_Click(object sender, EventArgs e)
        {
            IList mainList = (IList)context.PropertyDescriptor.GetValue(context.Instance);
            if (mainList != null)
            {
                IList list = (!complexEditor) ? mainList : memberSource.Current as IList;
                if (list != null)
                    if (list.Count > 0)
                        list.RemoveAt(list.Count - 1);
            }
            UpdateEditor();
        }

        #endregion Add and Remove buttons
                
        #region Up-Down Buttons

        /// <summary>
        /// Moves the selection one step, clamped to the list, and the resulting
        /// SelectedIndexChanged refreshes the editor. Example: with no selection (-1), Up gives
        /// Max(-2, 0) = 0.
        /// </summary>
        private void OnMemberSelectionUpClick(object sender, EventArgs e)
        {
            if (membersListBox.Items.Count < 1)
                return;
            membersListBox.SelectedIndex = Math.Max(membersListBox.SelectedIndex - 1, 0);
        }

        /// <summary>
        /// Example: with 3 members and index 2 selected, Min(3, 2) keeps 2; with no selection,
        /// Min(0, 2) gives 0.
        /// </summary>
        private void OnMemberSelectionDownClick(object sender, EventArgs e)
        {
            if (membersListBox.Items.Count < 1)
                return;
            membersListBox.SelectedIndex =
                Math.Min(membersListBox.SelectedIndex + 1, membersListBox.Items.Count - 1);
        }

        /// <summary>
        /// Same stepping as the member buttons, applied to childListBox.
        /// </summary>
        private void OnChildSelectionUpClick(object sender, EventArgs e)
        {
            if (childListBox.Items.Count < 1)
                return;
            childListBox.SelectedIndex = Math.Max(childListBox.SelectedIndex - 1, 0);
        }

        private void OnChildSelectionDownClick(object sender, EventArgs e)
        {
            if (childListBox.Items.Count < 1)
                return;
            childListBox.SelectedIndex =
                Math.Min(childListBox.SelectedIndex + 1, childListBox.Items.Count - 1);
        }

        #endregion Up-Down buttons

        /// <summary>
        /// The brush types in CreateBrushFunction's order.
        /// </summary>
        static readonly Type[] brushTypes =
        {
            typeof(MindFusion.Drawing.SolidBrush), typeof(MindFusion.Drawing.LinearGradientBrush),
            typeof(MindFusion.Drawing.HatchBrush), typeof(MindFusion.Drawing.TextureBrush),
            typeof(MindFusion.Drawing.PathGradientBrush)
        };

        /// <summary>
        /// Maps a brushTypes index to a new brush with transparent colors, or a 10x10 bitmap for
        /// the texture brush; indexes outside 0 to 4 give null.
        /// </summary>
        private MindFusion.Drawing.Brush CreateBrushFunction(int i)
        {
            if (i == 0)
                return new MindFusion.Drawing.SolidBrush(Color.Transparent);

            if (i == 1)
                return new MindFusion.Drawing.LinearGradientBrush(Color.Transparent, Color.Transparent);

            if (i == 2)
                return new MindFusion.Drawing.HatchBrush(System.Drawing.Drawing2D.HatchStyle.Horizontal, Color.Transparent);

            if (i == 3)
                return new MindFusion.Drawing.TextureBrush(new Bitmap(10, 10));

            if (i == 4)
                return new MindFusion.Drawing.PathGradientBrush(Color.Transparent, Color.Transparent);

            return null;
        }

        #endregion
    }

    /// <summary>
    /// Gives the property grid one editable Value for a DashStyle child; the setter stores the new
    /// value in source.List at source.Position, which UpdateEditor has synced to the selected
    /// child.
    /// </summary>
    public class DashStyleItem
    {
        private System.Drawing.Drawing2D.DashStyle value;
        private BindingSource source;
        public DashStyleItem(System.Drawing.Drawing2D.DashStyle value, BindingSource source)
        {
            this.value = value;
            this.source = source;
        }

        public System.Drawing.Drawing2D.DashStyle Value
        {
            get { return value; }
            set
            {
                this.value = value;
                source.List[source.Position] = this.value;
            }
        }
    }

    /// <summary>
    /// Same write-back wrapper as DashStyleItem, for double children.
    /// </summary>
    public class DoubleItem
    {
        private double value;
        private BindingSource source;
        public DoubleItem(double value, BindingSource source)
        {
            this.value = value;
            this.source = source;
        }

        public double Value
        {
            get { return value; }
            set
            {
                this.value = value;
                source.List[source.Position] = this.value;
            }
        }
    }

    /// <summary>
    /// Wraps a combo box entry; the combos display DisplayMember, and the handlers read the Type
    /// back from Value.
    /// </summary>
    public class CustomItem
    {
        private object value;

        public CustomItem(object value)
        {
            this.value = value;
        }
        
        public string DisplayMember 
        {
            get {
                // A Type shows its own short name; any other value shows its runtime type's name.
                if (value is Type)
                    return (value as Type).Name;
                else
                    return value.GetType().Name;
            }
        }
        
        public object Value
        {
            get { return value; }
        }
    }
        
}
