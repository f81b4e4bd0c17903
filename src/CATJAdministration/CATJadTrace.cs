/*
 * Shows the available traces in a one-column table and switches a trace on or off when its row is
 * clicked. onCreate attaches an inner key model to the _Traces table. The model's start takes a
 * sorted snapshot of the trace names, getKeys pages through that snapshot, and getState asks each
 * trace whether it is active. A cell selection flips that trace and refreshes the model so the
 * displayed states are re-read.
 */
using System.ComponentModel;
using com.quavanex.catjdialog;
using com.quavanex.catjsystem;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using java.lang;
using java.util;

namespace com.quavanex.catjadministration
{
  public class CATJadTrace
  {
    public CATTable _Traces;

    public virtual void onCLOSE(CATDialog iSource, CATNotification iNotif, object iData) => CATDocumentManager.getDocumentManager(iSource).unstack();

    public virtual void onCreate(CATDialog iSource, CATNotification iNotif, object iData)
    {
      _Traces.setKeyModel(new TraceTableModel(this));
      _Traces.setSelectionMode(0);
    }

    public virtual void onCellSelection(
      CATDialog iSource,
      CATNotification iNotification,
      object iData)
    {
      // Keys are the trace names themselves, so the selected key looks up the trace directly.
      string key = ((CATCellActionNotification) iNotification).getSelection()._key;
      CATTrace catTrace = CATTrace.getTrace(key);
      catTrace.activate(!catTrace.isActivated());
      // Without this refresh the table keeps showing the state from before the toggle.
      _Traces.getKeyModel().refreshContent();
    }

    [JavaFlags(34)]
    [InnerAttribute]
    private class TraceTableModel : CATKeyTableModel
    {
      private string[] _traces;

      [JavaFlags(32770)]
      [EditorBrowsable(EditorBrowsableState.Never)]
      private CATJadTrace _owner;

      /// <summary>
      /// Copies oKeys.Length names starting at iFirst, so with 10 names, iFirst 8 and a 2-slot
      /// array, names 8 and 9 are copied.
      /// </summary>
      public override void getKeys(int iFirst, string[] oKeys) => java.lang.System.arraycopy(this._traces, iFirst, oKeys, 0, oKeys.Length);

      public override string getCell(string iKey, int iColumn) => iKey;

      public override int getColumnCount() => 1;

      public override string getColumnTitle(int iColumn) => this._owner._Traces.getNLS("TraceName.Title", "Trace Name");

      public override int getKeyCount() => this._traces.Length;

      public override int getType(string iKey, int iColumn) => 2;

      /// <summary>
      /// Reads activation live from the trace rather than from the snapshot.
      /// </summary>
      public override bool getState(string iKey, int iColumn) => CATTrace.getTrace(iKey).isActivated();

      public override void start(CATSession iSession)
      {
        // The names go through a Vector so CATUtilities.sort can order them, then back into an
        // array.
        this._traces = CATTrace.getTraces();
        Vector vector = new Vector(this._traces.Length);
        for (int index = 0; index < this._traces.Length; ++index)
          vector.addElement((object) this._traces[index]);
        CATUtilities.sort(vector);
        this._traces = new string[vector.size()];
        vector.copyInto((object[]) this._traces);
      }

      /// <summary>
      /// Calls that read the snapshot must come between start and stop.
      /// </summary>
      public override void stop(CATSession iSession) => this._traces = (string[]) null;

      [JavaFlags(4227077)]
      [JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
      public override object MemberwiseClone()
      {
        ObjectImpl.clone((object) this);
        return base.MemberwiseClone();
      }

      [JavaFlags(4227073)]
      public override string ToString() => ObjectImpl.jloToString((object) this);

      [JavaFlags(2)]
      public TraceTableModel(CATJadTrace outerInstance)
      {
        this._owner = outerInstance;
        if (outerInstance == null)
          ObjectImpl.getClass((object) outerInstance);
      }
    }
  }
}
