// Stand-in for Telerik's RadGrid (Telerik UI for ASP.NET AJAX is not served here). It asks for its data
// through NeedDataSource on every request, after any command too; shows one column for each property of
// the rows, with edit and delete buttons and an add-new button; in edit or insert mode it shows text boxes
// with update/insert and cancel buttons, and raises UpdateCommand, InsertCommand or DeleteCommand with a
// GridEditableItem holding the posted values. The first of DataKeyNames identifies a row and is not edited.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Reflection;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public delegate void GridNeedDataSourceEventHandler(object sender, GridNeedDataSourceEventArgs e);

    public delegate void GridCommandEventHandler(object sender, GridCommandEventArgs e);

    public class GridNeedDataSourceEventArgs : EventArgs
    {
    }

    public class GridCommandEventArgs : EventArgs
    {
        public GridCommandEventArgs(GridItem item)
        {
            Item = item;
        }

        public GridItem Item { get; }
    }

    public class GridItem
    {
    }

    public class GridEditableItem : GridItem
    {
        readonly string keyName;
        readonly string keyValue;
        readonly IDictionary<string, string> values;

        public GridEditableItem(string keyName, string keyValue, IDictionary<string, string> values)
        {
            this.keyName = keyName;
            this.keyValue = keyValue;
            this.values = values;
        }

        public object GetDataKeyValue(string name) => name == keyName ? keyValue : null;

        /// <summary>Copies the edited values into the object, each into its property of the same name.</summary>
        public void UpdateValues(object target)
        {
            foreach (var value in values)
            {
                var property = target.GetType().GetProperty(value.Key);
                property.SetValue(target, Convert.ChangeType(value.Value,
                    Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType));
            }
        }
    }

    public class RadGrid : WebControl, IPostBackDataHandler
    {
        string command;
        IDictionary<string, string> postedValues;

        public object DataSource { get; set; }

        public string DataKeyNames { get; set; }

        public event GridNeedDataSourceEventHandler NeedDataSource;
        public event GridCommandEventHandler UpdateCommand;
        public event GridCommandEventHandler InsertCommand;
        public event GridCommandEventHandler DeleteCommand;

        string KeyName => DataKeyNames.Split(',')[0].Trim();

        string EditKey
        {
            get => (string)ViewState["EditKey"];
            set => ViewState["EditKey"] = value;
        }

        bool Inserting
        {
            get => ViewState["Inserting"] as bool? ?? false;
            set => ViewState["Inserting"] = value;
        }

        protected override HtmlTextWriterTag TagKey => HtmlTextWriterTag.Table;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            Page.RegisterRequiresPostBack(this);
        }

        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            command = postCollection[UniqueID + "$command"];
            postedValues = postCollection.AllKeys
                .Where(key => key != null && key.StartsWith(UniqueID + "$field$"))
                .ToDictionary(key => key.Substring((UniqueID + "$field$").Length), key => postCollection[key]);
            return command != null;
        }

        public void RaisePostDataChangedEvent()
        {
            var parts = command.Split(new[] { '$' }, 2);
            var key = parts.Length > 1 ? parts[1] : null;
            var item = new GridEditableItem(KeyName, key, postedValues);
            switch (parts[0])
            {
                case "Edit": EditKey = key; Inserting = false; break;
                case "InitInsert": Inserting = true; EditKey = null; break;
                case "Cancel": Inserting = false; EditKey = null; break;
                case "Update": UpdateCommand?.Invoke(this, new GridCommandEventArgs(item)); EditKey = null; break;
                case "PerformInsert": InsertCommand?.Invoke(this, new GridCommandEventArgs(item)); Inserting = false; break;
                case "Delete": DeleteCommand?.Invoke(this, new GridCommandEventArgs(item)); break;
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            NeedDataSource?.Invoke(this, new GridNeedDataSourceEventArgs());
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            var rows = ((IEnumerable)DataSource ?? new object[0]).Cast<object>().ToList();
            var rowType = DataSource?.GetType().GetInterfaces().Concat(new[] { DataSource.GetType() })
                .FirstOrDefault(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                ?.GetGenericArguments()[0];
            var columns = rowType?.GetProperties(BindingFlags.Public | BindingFlags.Instance) ?? new PropertyInfo[0];

            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            foreach (var column in columns)
                Cell(writer, HtmlTextWriterTag.Th, () => writer.WriteEncodedText(column.Name));
            Cell(writer, HtmlTextWriterTag.Th, () => Button(writer, "Add new record", "InitInsert"));
            writer.RenderEndTag();

            if (Inserting)
                Row(writer, columns, null, true);
            foreach (var row in rows)
                Row(writer, columns, row, Convert.ToString(rowType.GetProperty(KeyName).GetValue(row)) == EditKey);
        }

        void Row(HtmlTextWriter writer, PropertyInfo[] columns, object row, bool editing)
        {
            var key = row == null ? null : Convert.ToString(row.GetType().GetProperty(KeyName).GetValue(row));
            writer.RenderBeginTag(HtmlTextWriterTag.Tr);
            foreach (var column in columns)
            {
                var text = row == null ? "" : Convert.ToString(column.GetValue(row));
                Cell(writer, HtmlTextWriterTag.Td, () =>
                {
                    if (editing && column.Name != KeyName)
                    {
                        writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID + "$field$" + column.Name);
                        writer.AddAttribute(HtmlTextWriterAttribute.Value, text);
                        writer.RenderBeginTag(HtmlTextWriterTag.Input);
                        writer.RenderEndTag();
                    }
                    else
                    {
                        writer.WriteEncodedText(text);
                    }
                });
            }
            Cell(writer, HtmlTextWriterTag.Td, () =>
            {
                if (!editing)
                {
                    Button(writer, "Edit", "Edit$" + key);
                    Button(writer, "Delete", "Delete$" + key);
                }
                else
                {
                    Button(writer, row == null ? "Insert" : "Update", row == null ? "PerformInsert" : "Update$" + key);
                    Button(writer, "Cancel", "Cancel");
                }
            });
            writer.RenderEndTag();
        }

        static void Cell(HtmlTextWriter writer, HtmlTextWriterTag tag, Action contents)
        {
            writer.RenderBeginTag(tag);
            contents();
            writer.RenderEndTag();
        }

        void Button(HtmlTextWriter writer, string text, string command)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "submit");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID + "$command");
            writer.AddAttribute(HtmlTextWriterAttribute.Value, command);
            writer.RenderBeginTag(HtmlTextWriterTag.Button);
            writer.WriteEncodedText(text);
            writer.RenderEndTag();
        }
    }
}
