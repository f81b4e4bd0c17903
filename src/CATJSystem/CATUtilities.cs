/*
 * Sorts a Vector in place by ordinal string comparison.
 */
using System;
using java.util;

namespace com.quavanex.catjsystem
{
  public class CATUtilities
  {
    public static void sort(Vector iVector) => iVector.Sort(StringComparer.Ordinal);
  }
}
