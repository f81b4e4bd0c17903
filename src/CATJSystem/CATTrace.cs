/*
 * Keeps a process-wide registry of named on/off traces: getTrace returns the single instance for a
 * name, creating it inactive on first request, and getTraces lists every registered name.
 */
using System.Collections.Generic;

namespace com.quavanex.catjsystem
{
  public class CATTrace
  {
    private static readonly Dictionary<string, CATTrace> _traces = new Dictionary<string, CATTrace>();

    private bool _activated;

    public static CATTrace getTrace(string iName)
    {
      if (!_traces.TryGetValue(iName, out CATTrace trace))
        _traces[iName] = trace = new CATTrace();
      return trace;
    }

    /// <summary>
    /// The keys are copied, so callers get a snapshot.
    /// </summary>
    public static string[] getTraces() => new List<string>(_traces.Keys).ToArray();

    public virtual void activate(bool iActivated) => this._activated = iActivated;

    public virtual bool isActivated() => this._activated;
  }
}
