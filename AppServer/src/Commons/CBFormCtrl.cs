/*
 * Captures a Windows Forms control as a serializable snapshot holding its type name, its namespace
 * and a table of property values keyed by property name. Only properties whose declared type is
 * serializable are copied. A shared clipboard data format, named after this class's full type
 * name, is registered once for all instances.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Diagnostics;

namespace AppServer.Commons
{
    [Serializable]
    public class CBFormCtrl
    {
        static CBFormCtrl()
        {
            // Runs once before any member of the class is first used, so Format is always set when
            // read.
            format = DataFormats.GetFormat(typeof(CBFormCtrl).FullName);
        }

        private static DataFormats.Format format;
        private string ctrlName;
        private string partialName;


        private Hashtable propertyList = new Hashtable();

        public static DataFormats.Format Format
        {
            get { return format; }
        }

        public string CtrlName
        {
            get { return ctrlName; }
            set { ctrlName = value; }
        }

        public string PartialName
        {
            get { return partialName; }
            set { partialName = value; }
        }

        public Hashtable PropertyList
        {
            get { return propertyList; }
        }

        public CBFormCtrl()
        { }

        public CBFormCtrl(Control ctrl)
        {
            this.CtrlName = ctrl.GetType().Name;
            // Holds the control type's namespace.
            this.PartialName = ctrl.GetType().Namespace;
            foreach (System.ComponentModel.PropertyDescriptor prop in System.ComponentModel.TypeDescriptor.GetProperties(ctrl))
            {
                try
                {
                    if (prop.PropertyType.IsSerializable)
                    {
                        // Hashtable.Add throws on a duplicate name, and GetValue can throw for
                        // some properties; either exception is traced and that property is skipped
                        // while the loop goes on.
                        this.propertyList.Add(prop.Name, prop.GetValue(ctrl));
                    }
                }
                catch (Exception ex)
                {
                    Trace.WriteLine(ex.Message);
                }
            }
        }
    }
}
