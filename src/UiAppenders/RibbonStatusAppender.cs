/*
 * This is a ribbon status-bar label that also acts as a log4net appender and shows the text of
 * matching log events. Appends from worker threads are re-dispatched onto the status bar's UI
 * thread.
 */
using C1.Win.C1Ribbon;
using log4net.Core;
using log4net.Appender;

namespace UiAppenders
{
  class RibbonStatusAppender : RibbonLabel, log4net.Appender.IAppender
  {
    private delegate void AppendHandler(LoggingEvent ev);

    #region IAppender implementations
    public void DoAppend(LoggingEvent ev)
    {
      C1StatusBar sb = (C1StatusBar)this.Parent;
      // Events that arrive before the label is placed in a status bar are dropped.
      if (sb == null)
        return;
      if (sb.InvokeRequired)
      {
        AppendHandler t = new AppendHandler(this.DoAppend);
        sb.Invoke(t, ev); // causes the code below to run in the GUI thread
      }
      else
      {  // GUI thread:
        // This is the same value as LogConfigurator.ErrorLevel. Events at any other level leave
        // the label unchanged.
        if(ev.Level.Value == 40000)
        {
          this.Text = ev.MessageObject.ToString();
        }
      }
    }

    public void Close()
    {
    }
    #endregion
  }
}
