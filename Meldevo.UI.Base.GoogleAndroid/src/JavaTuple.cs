/*
 * A mutable pair of two values, wrapped in a Java.Lang.Object so it can be passed wherever a Java
 * object is required.
 */
using System;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public sealed class JavaTuple<F, S> : Java.Lang.Object
    {
        public F First {
            get;
            set;
        }

        public S Second {
            get;
            set;
        }

        public JavaTuple(F first, S second)
        {
            First = first;
            Second = second;
        }
    }
}
