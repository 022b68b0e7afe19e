// Stand-in for Telerik's RadGrid (Telerik UI for ASP.NET AJAX is not served here): a table of the rows
// that NeedDataSource gives on every request, with edit, delete, add-new, update/insert and cancel buttons
// that raise the matching command with the posted values. The DataKeyNames column is not edited.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Web;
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
        public GridEditableItem Item { get; set; }
    }

    public class GridEditableItem
    {
        internal string KeyName, KeyValue;
        internal IDictionary<string, string> Values;

        /// <summary>
        /// Gives the key as the posted string, or null for any other name; Telerik returns the key
        /// value with the type it had in the data source, such as an int.
        /// </summary>
        public object GetDataKeyValue(string name) => name == KeyName ? KeyValue : null;

        /// <summary>Copies the edited values into the object, each into its property of the same name.</summary>
        public void UpdateValues(object target)
        {
            foreach (var value in Values)
                target.GetType().GetProperty(value.Key).SetValue(target, value.Value);
        }
    }

    public class RadGrid : WebControl, IPostBackDataHandler
    {
        string command;
        IDictionary<string, string> posted;

        public object DataSource { get; set; }
        public string DataKeyNames { get; set; }

        public event GridNeedDataSourceEventHandler NeedDataSource;
        public event GridCommandEventHandler UpdateCommand, InsertCommand, DeleteCommand;

        /// <summary>The key of the row in edit mode, "" for the insert row, null when none is edited.</summary>
        string EditKey
        {
            get => (string)ViewState["EditKey"];
            set => ViewState["EditKey"] = value;
        }

        protected override HtmlTextWriterTag TagKey => HtmlTextWriterTag.Table;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            Page.RegisterRequiresPostBack(this);
        }

        public bool LoadPostData(string postDataKey, NameValueCollection form)
        {
            command = form[UniqueID + "$command"];
            var prefix = UniqueID + "$field$";
            posted = form.AllKeys.Where(k => k != null && k.StartsWith(prefix)).ToDictionary(k => k.Substring(prefix.Length), k => form[k]);
            return command != null;
        }

        public void RaisePostDataChangedEvent()
        {
            var parts = command.Split(new[] { '$' }, 2);
            var args = new GridCommandEventArgs { Item = new GridEditableItem { KeyName = DataKeyNames, KeyValue = parts.ElementAtOrDefault(1), Values = posted } };
            // Here only Update, PerformInsert and Delete reach a handler, while Edit, InitInsert
            // and Cancel just change the edit state; Telerik also raises ItemCommand for every
            // command, and EditCommand or CancelCommand for those two.
            var handler = parts[0] == "Update" ? UpdateCommand : parts[0] == "PerformInsert" ? InsertCommand : parts[0] == "Delete" ? DeleteCommand : null;
            handler?.Invoke(this, args);
            EditKey = parts[0] == "Edit" ? args.Item.KeyValue : parts[0] == "InitInsert" ? "" : null;
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            NeedDataSource?.Invoke(this, new GridNeedDataSourceEventArgs());
            var rowType = DataSource.GetType().GetInterfaces().First(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IEnumerable<>)).GetGenericArguments()[0];
            var columns = rowType.GetProperties();
            writer.Write("<tr>" + string.Concat(columns.Select(c => "<th>" + c.Name + "</th>")) + "<th>" + Button("Add new record", "InitInsert") + "</th></tr>");
            var rows = ((IEnumerable)DataSource).Cast<object>().ToList();
            if (EditKey == "")
                rows.Insert(0, null);
            foreach (var row in rows)
            {
                var key = row == null ? "" : Convert.ToString(rowType.GetProperty(DataKeyNames).GetValue(row));
                var editing = key == EditKey;
                writer.Write("<tr>");
                foreach (var column in columns)
                {
                    var text = HttpUtility.HtmlEncode(row == null ? "" : Convert.ToString(column.GetValue(row)));
                    writer.Write(editing && column.Name != DataKeyNames ? $"<td><input name=\"{UniqueID}$field${column.Name}\" value=\"{text}\" /></td>" : $"<td>{text}</td>");
                }
                writer.Write("<td>" + (!editing ? Button("Edit", "Edit$" + key) + Button("Delete", "Delete$" + key)
                    : (row == null ? Button("Insert", "PerformInsert") : Button("Update", "Update$" + key)) + Button("Cancel", "Cancel")) + "</td></tr>");
            }
        }

        string Button(string text, string command) =>
            $"<button type=\"submit\" name=\"{UniqueID}$command\" value=\"{HttpUtility.HtmlAttributeEncode(command)}\">{text}</button>";
    }
}
