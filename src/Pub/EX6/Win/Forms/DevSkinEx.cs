/*
 * Gives WinForms controls a uniform theme background colour by registering as an application-wide
 * message filter. When a message arrives for a window handle it has not seen, it finds the
 * control, hooks the control's VisibleChanged and SizeChanged events, recolours the control and
 * its children, and records the handle. The Active property installs or removes the filter, and an
 * ApplicationExit handler also removes it. Colouring happens only while _SkinAllFormBackColor is
 * true and p_主题背景色 is not Color.Empty. 重置颜色 reapplies the colour to every recorded handle. All
 * state is static and shared by every caller.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Pub;
using Pub.WinForm;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Pub.EX6.Win.Forms
{
  /// <summary>
  /// Only one instance is ever created, kept in __filter, and it serves solely as the registered
  /// filter.
  /// </summary>
  public  class DevSkinEx : IMessageFilter
    {
      #region 字段

      /// <summary>
      /// Holds the registered filter, or null when none is installed.
      /// </summary>
      private static DevSkinEx __filter = null;
      /// <summary>
      /// Records whether the filter is currently registered. The Active setter reads it to make
      /// repeated on or off assignments no-ops.
      /// </summary>
      private static bool _Active = false;

      /// <summary>
      /// Master switch. While it is false, fn设置主题颜色 returns immediately, so nothing is recoloured.
      /// </summary>
      private static bool __SkinAllFormBackColor = false;
      #endregion

      #region 外部方法

      [DllImport("user32.dll", EntryPoint = "SendMessageA")]
      public static extern int SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
      #endregion

      #region 属性

      #region Active

      /// <summary>
      /// Setting Active to true when it is already true does nothing, and the same holds for false.
      /// Turning it on creates and registers the filter only if none exists yet.
      /// </summary>
      public static bool Active
      {
          get 
          {
              return _Active;
          }
          set 
          {
              if (value)
              {
                  if (!_Active)
                  {
                      if (__filter == null)
                      {
                          __filter = new DevSkinEx();
                          Application.AddMessageFilter(__filter);
                          // The handler is removed before it is added, so it stays subscribed once
                          // even if this runs more than once.
                          Application.ApplicationExit -= Application_ApplicationExit;
                          Application.ApplicationExit += Application_ApplicationExit;
                      }
                      _Active = true;
                  }
              }
              else
              {
                  if (_Active)
                  {
                      // The filter is removed and nulled on deactivation, so the next activation
                      // builds and registers a new one.
                      if (__filter != null)
                      {
                          Application.RemoveMessageFilter(__filter);
                          __filter = null;
                      }
                      Application.ApplicationExit -= Application_ApplicationExit;
                      _Active = false;
                  }
              }
          }
      }
      /// <summary>
      /// Unregisters the filter when the application exits and unsubscribes itself.
      /// </summary>
      private static void Application_ApplicationExit(object sender, EventArgs e)
      {
          if (__filter != null)
          {
              Application.RemoveMessageFilter(__filter);
          }
          Application.ApplicationExit -= Application_ApplicationExit;
      }
      #endregion

      #region _SkinAllFormBackColor
      public static bool _SkinAllFormBackColor
      {
          get { return __SkinAllFormBackColor; }
          set { __SkinAllFormBackColor = value; }
      }
      #endregion

      #region p_主题背景色
      /// <summary>
      /// 主题背景色
      /// </summary>
      public static Color p_主题背景色
      {
          get { return _主题背景色; }
          set { _主题背景色 = value; }
      }
      #endregion

      #endregion

      #region 方法

      #region 重置颜色

      /// <summary>
      /// Reapplies the colour to the recorded handles in list order, skipping handles that no
      /// longer map to a control.
      /// </summary>
      public static void 重置颜色()
      {
          Control ctrl;
          // Entries whose control no longer exists, where FromHandle returns null, are skipped but
          // stay in the list.
          foreach (IntPtr v_Handle in __SkinHandleList)
          {
              ctrl=Control.FromHandle(v_Handle);
              if (ctrl != null)
              {
                  fn设置主题颜色(ctrl);
              }
              else
              {
                  continue;
              }
          }
      }
      #endregion

      #region _exit

      public bool _exit;
      #endregion

      #region fn设置主题颜色

      public static void fn设置主题颜色(Control v_Control)
      {
          // TextBox, DataSelector and DateTextBox return before colouring, and so do their
          // children. An empty theme colour also stops everything below.
          if (!__SkinAllFormBackColor)
          {
              return;
          }

          if (v_Control is TextBox)
          {
              //文本框,修改ReadOnly样式时,会有不同的颜色。
              //针对标准皮肤,颜色也需要不同处理。比如在【黑灰】皮肤下,只需要把背景色设置为白色框内文字会显示为白色。
              return;
          }
          else if (v_Control is DataSelector)
          {
              return;
          }
          else if (v_Control is DateTextBox)
          {
              return;
          }
          else if (_主题背景色 == Color.Empty)
          {
              //未有背景色,不统一界面背景色,显示皮肤自带的颜色
              return;
          }
          else
          {
              v_Control.BackColor = _主题背景色;
          }

          // From here on the method recurses. A DataTableEditor only gets its headers coloured and
          // its children are not visited. A TabControl visits its TabPages. Any other control
          // visits its Controls.
          if (v_Control is DataTableEditor)
          {
              //处理网格的控件
              DataTableEditor _dgv = v_Control as DataTableEditor;
              // Both header colours change together, but only when the row header differs. If the
              // row header already matches, the column header is left as it is.
              if (_dgv.RowHeadersDefaultCellStyle.BackColor != _主题背景色)
              {
                  _dgv.RowHeadersDefaultCellStyle.BackColor = _主题背景色;
                  _dgv.ColumnHeadersDefaultCellStyle.BackColor = _主题背景色;
              }
          }
          else if (v_Control is TabControl)
          {
              //处理TabControl的包含项
              TabControl _tc = v_Control as TabControl;
              for (int j = 0; j < _tc.TabPages.Count; j++)
              {
                  fn设置主题颜色(_tc.TabPages[j]);
              }
          }
          else
          {
              //其他控件
              for (int i = 0; i < v_Control.Controls.Count; i++)
              {
                  fn设置主题颜色(v_Control.Controls[i]);
              }
          }
      }
      #endregion

      #region PreFilterMessage

      /// <summary>
      /// Always returns false, so every message is still dispatched normally. The filter only
      /// observes messages and recolours controls as a side effect.
      /// </summary>
      public bool PreFilterMessage(ref Message msg)
      {
          //鼠标移动、定时器、绘制、鼠标离开消息不处理
          if (msg.Msg == 0x0200 || msg.Msg == 0x0113 || msg.Msg == 15 || msg.Msg == 675)
          {
              return false;
          }
          // Writes every other message to the trace listeners, which can produce a large volume of
          // output.
          Trace.WriteLine(msg.ToString());

          //同句柄控件不再设置主题
          if (__SkinHandleList.Contains(msg.HWnd))
          {
              return false;
          }

          // Messages for non-WinForms windows map to no control and are ignored. Those handles are
          // not recorded, so they are checked again on every message.
          Control _Control = Control.FromHandle(msg.HWnd);
          if (_Control == null)
          {
              return false;
          }

          // Removing the handler before adding it keeps a single subscription per control, even
          // when a handle is new but the control was hooked before.
          _Control.VisibleChanged -= __control_VisibleChanged;
          _Control.VisibleChanged += __control_VisibleChanged;

          _Control.SizeChanged -= __control_SizeChanged;
          _Control.SizeChanged += __control_SizeChanged;

          // The colour is applied before the handle is recorded. If the switch is off at this
          // moment, the handle is still recorded. Later messages then skip it, and only resize,
          // visibility changes or 重置颜色 recolour it.
          fn设置主题颜色(_Control);
          __SkinHandleList.Add(msg.HWnd);
          return false;
      }

      #region __control_SizeChanged
      /// <summary>
      /// Reapplies the theme to the resized control and its children.
      /// </summary>
      private void __control_SizeChanged(object sender, EventArgs e)
      {
          fn设置主题颜色(sender as Control);
      }
      #endregion

      #region __control_VisibleChanged
      private void __control_VisibleChanged(object sender, EventArgs e)
      {
          fn设置主题颜色(sender as Control);
      }
      #endregion

      #endregion
      #endregion

      #region 窗体句柄列表

      /// <summary>
      /// Handles are only ever added to this list. Membership is tested by a linear List.Contains
      /// on each filtered message.
      /// </summary>
      private static List<IntPtr> __SkinHandleList = new List<IntPtr>();
      #endregion

      #region 主题背景色

      /// <summary>
      /// Color.Empty means no theme colour is set, so controls keep the skin's own colours.
      /// </summary>
      private static Color _主题背景色 = Color.Empty;
      #endregion
    }
}
