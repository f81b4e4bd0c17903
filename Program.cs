// The example that plays the CATJDialog host's part.
using System;
using com.quavanex.catjadministration;
using com.quavanex.catjdialog;
using com.quavanex.catjsystem;

// Registers one trace per argument, builds the dialog on a table and prints its model, feeds each
// input line as a selected key, then closes the dialog and stops the model.
foreach (string name in args)
  CATTrace.getTrace(name);
CATJadTrace dialog = new CATJadTrace();
dialog._Traces = new CATTable();
dialog.onCreate(dialog._Traces, new CATNotification(), null);
CATSession session = new CATSession();
dialog._Traces.getKeyModel().start(session);
dialog._Traces.getKeyModel().refreshContent();
string line;
// ReadLine returns null at end of input, which ends the loop.
while ((line = Console.ReadLine()) != null)
  dialog.onCellSelection(dialog._Traces, new CATCellActionNotification(line), null);
dialog.onCLOSE(dialog._Traces, new CATNotification(), null);
dialog._Traces.getKeyModel().stop(session);
