// Stand-in for the CATJDialog host, drawing as text.
using System;

namespace com.quavanex.catjdialog
{
  public class CATSession
  {
  }

  public class CATNotification
  {
  }

  public class CATCell
  {
    public string _key;
  }

  public class CATCellActionNotification : CATNotification
  {
    private CATCell _selection = new CATCell();

    public CATCellActionNotification(string iKey) => this._selection._key = iKey;

    public virtual CATCell getSelection() => this._selection;
  }

  public class CATDialog
  {
    public virtual string getNLS(string iKey, string iDefault) => iDefault;
  }

  public class CATTable : CATDialog
  {
    private CATKeyTableModel _model;

    public virtual void setKeyModel(CATKeyTableModel iModel) => this._model = iModel;

    public virtual CATKeyTableModel getKeyModel() => this._model;

    public virtual void setSelectionMode(int iMode)
    {
    }
  }

  public abstract class CATKeyTableModel
  {
    public abstract void getKeys(int iFirst, string[] oKeys);

    public abstract string getCell(string iKey, int iColumn);

    public abstract int getColumnCount();

    public abstract string getColumnTitle(int iColumn);

    public abstract int getKeyCount();

    public abstract int getType(string iKey, int iColumn);

    public abstract bool getState(string iKey, int iColumn);

    public abstract void start(CATSession iSession);

    public abstract void stop(CATSession iSession);

    public new virtual object MemberwiseClone() => base.MemberwiseClone();

    public virtual void refreshContent()
    {
      Console.WriteLine(this.getColumnTitle(0));
      string[] keys = new string[this.getKeyCount()];
      this.getKeys(0, keys);
      foreach (string key in keys)
        Console.WriteLine((this.getState(key, 0) ? "[x] " : "[ ] ") + this.getCell(key, 0));
    }
  }

  public class CATDocumentManager
  {
    public static CATDocumentManager getDocumentManager(CATDialog iDialog) => new CATDocumentManager();

    public virtual void unstack() => Console.WriteLine("Closed");
  }
}
