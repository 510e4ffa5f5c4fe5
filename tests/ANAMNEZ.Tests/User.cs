using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using ANAMNEZ;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ANAMNEZ.Tests
{
    /// <summary>
    /// Works the form the way the secretary does. A Windows Forms timer answers the modal dialogs
    /// that a click opens: each message box's text is recorded and the box closed with the next
    /// queued answer (OK when none is left); the file dialog gets the queued path typed in and
    /// confirmed, or is cancelled when there is none.
    /// </summary>
    sealed class User : IDisposable
    {
        public readonly ANAMNEZALMA Form = new ANAMNEZALMA();
        public readonly List<string> Messages = new List<string>();
        readonly Queue<DialogResult> answers = new Queue<DialogResult>();
        readonly Timer timer = new Timer { Interval = 50 };
        string file;

        /// <summary>Starts the program's form as Program does; its Load shows the intro message.</summary>
        public User()
        {
            timer.Tick += Answer;
            timer.Start();
            Form.Show();
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true)[0];
        }

        public List<string> Click(string button, params DialogResult[] replies)
        {
            return Click(button, null, replies);
        }

        public List<string> Click(string button, string path, params DialogResult[] replies)
        {
            Messages.Clear();
            answers.Clear();
            foreach (DialogResult reply in replies)
                answers.Enqueue(reply);
            file = path;
            Get<Button>(button).PerformClick();
            return new List<string>(Messages);
        }

        void Answer(object sender, EventArgs e)
        {
            FileDialog dialog = Field<FileDialog>(Form, "DosyaAc");
            foreach (Form open in Application.OpenForms)
            {
                FieldInfo text = open.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (text != null && open.DialogResult == DialogResult.None)
                {
                    Messages.Add((string)text.GetValue(open));
                    open.DialogResult = answers.Count > 0 ? answers.Dequeue() : DialogResult.OK;
                    return;
                }
                if (open == Field<Form>(dialog, "form") && open.Visible)
                {
                    if (file == null)
                    {
                        Field<Button>(dialog, "cancelButton").PerformClick();
                        return;
                    }
                    Field<ComboBox>(dialog, "fileNameComboBox").Text = file;
                    file = null;
                    Field<Button>(dialog, "openSaveButton").PerformClick();
                    return;
                }
            }
        }

        static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public void Dispose()
        {
            timer.Dispose();
            Form.Dispose();
        }
    }
}
