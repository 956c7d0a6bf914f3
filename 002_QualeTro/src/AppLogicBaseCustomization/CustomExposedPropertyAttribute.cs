using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BxServiceCommon.Data;

namespace AppLogicBaseCustomization
{
    [AttributeUsage(AttributeTargets.Property)]
    public class CustomExposedPropertyAttribute : Attribute
    {
        public CustomExposedPropertyAttribute(string name) { }
        public CustomExposedPropertyAttribute(string name, string screens) { }
    }
}
