using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Stubs;
using Xunit;

// The programs' controls share one X display and thread state: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Reaches the programs' private controls and handlers as a user's click would, answers their
    /// modal dialogs, and runs the tile-server stand-in.
    /// </summary>
    internal static class Ui
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        internal static T Get<T>(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, Members);
                if (field != null)
                {
                    return (T)field.GetValue(target);
                }
            }
            throw new MissingFieldException(name);
        }

        /// <summary>Calls a handler or method by name, with the given arguments.</summary>
        internal static void Call(object target, string name, params object[] args)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(name, Members);
                if (method != null)
                {
                    try
                    {
                        method.Invoke(target, args);
                    }
                    catch (TargetInvocationException e)
                    {
                        throw e.InnerException;
                    }
                    return;
                }
            }
            throw new MissingMethodException(name);
        }

        /// <summary>A click on the named control of a form or pane, through its own handler.</summary>
        internal static void Click(object owner, string control, string handler)
        {
            Call(owner, handler, Get<object>(owner, control), EventArgs.Empty);
        }

        /// <summary>A click on an item of a drop list: listitem_Click with the item's label.</summary>
        internal static void Pick(Control drop, string item)
        {
            Call(drop, "listitem_Click", Get<Label>(drop, item), EventArgs.Empty);
        }

        /// <summary>A left click on a BtnApply or BtnAppy2.</summary>
        internal static void Apply(Control button)
        {
            Call(button, "Anwenden_MouseUp", button, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        }

        /// <summary>
        /// Runs the action and answers every modal dialog it opens (OK through its accept button,
        /// Cancel through its cancel button); returns "title: text" of each message box, or
        /// "title: type" of another dialog.
        /// </summary>
        internal static List<string> Answering(DialogResult answer, Action action)
        {
            var seen = new List<string>();
            var answered = new HashSet<Form>();
            using (var timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        if (form.Modal && answered.Add(form))
                        {
                            FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                            seen.Add(form.Text + ": " + (text != null ? text.GetValue(form) : form.GetType().Name));
                            IButtonControl button = answer == DialogResult.OK ? form.AcceptButton : form.CancelButton;
                            if (button != null)
                            {
                                button.PerformClick();
                            }
                            else
                            {
                                form.DialogResult = answer;
                            }
                            return;
                        }
                    }
                };
                timer.Start();
                action();
            }
            return seen;
        }

        internal static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>Starts the stand-in on a free loopback port and points TILE_SERVER at it.</summary>
        internal static TileServer StartStandIn()
        {
            int port = FreePort();
            var server = new TileServer();
            server.Start(port);
            Environment.SetEnvironmentVariable("TILE_SERVER", "http://127.0.0.1:" + port);
            return server;
        }
    }
}
