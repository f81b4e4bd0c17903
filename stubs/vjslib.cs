// Stand-in for vjslib, the Visual J# runtime.
using System;
using System.Collections;

namespace com.ms.vjsharp.cor
{
  public class JavaFlags : Attribute
  {
    public JavaFlags(int iFlags)
    {
    }
  }

  public class JavaThrownExceptions : Attribute
  {
    public JavaThrownExceptions(string iExceptions)
    {
    }
  }
}

namespace com.ms.vjsharp.lang
{
  public class InnerAttribute : Attribute
  {
  }

  public class ObjectImpl
  {
    /// <summary>
    /// This stub always throws NotSupportedException, unlike the J# runtime, which returns a
    /// field-by-field copy of the object.
    /// </summary>
    public static object clone(object iObject) => throw new NotSupportedException();

    public static string jloToString(object iObject) => iObject.GetType().FullName + "@" + iObject.GetHashCode().ToString("x");

    public static Type getClass(object iObject) => iObject.GetType();
  }
}

namespace java.lang
{
  public class System
  {
    public static void arraycopy(object iSource, int iSourcePos, object oDest, int iDestPos, int iLength) => Array.Copy((Array) iSource, iSourcePos, (Array) oDest, iDestPos, iLength);
  }
}

namespace java.util
{
  public class Vector : ArrayList
  {
    public Vector(int iCapacity) : base(iCapacity)
    {
    }

    public virtual void addElement(object iElement) => this.Add(iElement);

    public virtual int size() => this.Count;

    public virtual void copyInto(object[] oArray) => this.CopyTo(oArray);
  }
}
