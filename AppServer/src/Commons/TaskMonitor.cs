using DevExpress.XtraSplashScreen;
using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;

namespace AppServer.Commons
{

    /// <summary>
    /// Monitors a task while showing a waiting form, with UI thread marshaling.
    /// </summary>
    public sealed class TaskMonitor : IDisposable
    {
        #region Public Fields
        public Task _task;
        private frmWaitingForm _waitingForm;
        public Control Parent;
        #endregion

        #region Private Fields
        private readonly CancellationTokenSource _cts;
        private readonly SynchronizationContext _uiContext;
        private bool _disposed;
        #endregion

        #region Events
        public event BeforeWaitingFormCloseEventHandler BeforeWaitingFormClose;
        #endregion

        #region Constructors

        public TaskMonitor(Func<Task> taskFunc)
        {
            _cts = new CancellationTokenSource();

            // The context is captured here so that form creation and the cleanup continuation both
            // run through the thread that built the monitor. A fresh
            // WindowsFormsSynchronizationContext is used only when the thread has none installed.
            _uiContext = SynchronizationContext.Current ?? new WindowsFormsSynchronizationContext();

            StartMonitor(taskFunc);
        }
        #endregion

        #region Private Methods
        private void StartMonitor(Func<Task> taskFunc)
        {
            // Post queues this callback instead of running it inline. Because of that, it runs
            // after the constructor returns, so a Parent assigned in an object initializer is
            // already set when Owner is read.
            _uiContext.Post(_ =>
            {
                // Dispose can run before this queued callback. In that case no waiting form is
                // ever created.
                if (_disposed) return;
                try
                {

                    var form = new frmWaitingForm
                    {
                        ShowOnTopMode = DevExpress.XtraWaitForm.ShowFormOnTopMode.AboveParent,
                        Owner = Parent as Form,
                    };
                    form.Show();
                    Interlocked.Exchange(ref _waitingForm, form);
                    // Dispose may have run while the form was being created.
                    if (_disposed) SafeCloseAndDispose(Interlocked.Exchange(ref _waitingForm, null));
                }
                catch (Exception)
                {
                }
            }, null);

            try
            {
                // The task is started synchronously on the calling thread.
                _task = taskFunc();
            }
            catch (Exception ex)
            {
                // A synchronous throw becomes a faulted task, so the continuation below still runs
                // and closes the form.
                _task = Task.FromException(ex);
            }

            // No continuation options are given, so cleanup runs whether the task succeeds, faults
            // or is canceled. Cleanup is posted through the captured context, after form creation.
            _task.ContinueWith(_ => _uiContext.Post(s => CleanupUI(), null),
                TaskScheduler.Default);
        }
        private void CleanupUI()
        {
            // Once Dispose has run, it has already taken the form and cleared the handlers, so
            // there is nothing left to do here.
            if (_disposed)
            {
                return;
            }
            // safely raise event
            try
            {
                // Handlers run before the form closes. A throwing handler is swallowed so that it
                // cannot keep the waiting form open.
                BeforeWaitingFormClose?.Invoke(this, EventArgs.Empty);
            }
            catch (Exception)
            {
                // swallow
            }

            // swap out reference atomically
            var form = Interlocked.Exchange(ref _waitingForm, null);
            // Whichever of CleanupUI and Dispose exchanges first owns closing the form, and the
            // other sees null. This is also null if the posted creation callback has not run yet.
            if (form == null)
            {
                return;
            }

            // if already disposed externally, skip
            if (form.IsDisposed)
            {
                return;
            }

            // marshal to UI thread to close + dispose
            try
            {
                // BeginInvoke needs a created handle. Without one, or when already on the form's
                // thread, the form is closed directly.
                if (form.InvokeRequired && form.IsHandleCreated)
                {
                    try
                    {
                        form.BeginInvoke(new Action(() =>
                        {
                            SafeCloseAndDispose(form);
                        }));
                    }
                    catch (ObjectDisposedException) { /* ignore */ }
                }
                else
                {
                    SafeCloseAndDispose(form);
                }
            }
            catch (ObjectDisposedException)
            {
                // ignore race: form disposed between IsDisposed check and BeginInvoke
            }
            catch (Exception)
            {
            }
        }

        // helper to ensure not double-dispose and tolerant of race condtions
        private static void SafeCloseAndDispose(frmWaitingForm form)
        {
            if (form == null)
            {
                return;
            }
            // IsDisposed is checked again before each step because Close on a modeless form shown
            // with Show also disposes it. In that case the Dispose call below is skipped.
            if (form.IsDisposed)
            {
                return;
            }

            try
            {
                if (!form.IsDisposed)
                {
                    form.Close();
                }
            }
            catch (ObjectDisposedException) { /* ignore */ }
            catch { }

            try
            {
                if (!form.IsDisposed)
                {
                    form.Dispose();
                }
            }
            catch (ObjectDisposedException) { /* ignore */ }
            catch { }
        }

        #endregion

        #region Public Methods


        public void Dispose()
        {
            if (_disposed)
            {
                return;
            }
            // The flag is set first so the queued creation callback and CleanupUI both see it and
            // stop.
            _disposed = true;

            // stop anything in flight
            _cts?.Cancel();

            // unsubscribe event handlers
            BeforeWaitingFormClose = null;

            // swap out the form reference atomically
            var form = Interlocked.Exchange(ref _waitingForm, null);

            // If missing or already disposed, nothing to do
            if (form == null || form.IsDisposed)
            {
                form = null;
            }
            else
            {
                try
                {
                    // If we need to marshal to UI thread, do it safely
                    if (form.InvokeRequired && form.IsHandleCreated)
                    {
                        try
                        {
                            form.BeginInvoke(new Action(() =>
                            {
                                SafeCloseAndDispose(form);
                            }));
                        }
                        catch (ObjectDisposedException) { /*ignore*/ }
                    }
                    else
                    {
                        // Dispose mostly runs on a worker thread, and a form still being created has no handle
                        // yet: it is closed on the thread that created it all the same.
                        _uiContext.Post(_ => SafeCloseAndDispose(form), null);
                    }
                }
                catch (ObjectDisposedException)
                {
                    // ignore race
                }
                catch
                {
                    // swallow — best-effort cleanup
                }
            }

            // The token source is disposed last, after Cancel above has been called.
            _cts.Dispose();
        }
        #endregion


        #region Delegates
        public delegate void BeforeWaitingFormCloseEventHandler(object sender, EventArgs e);
        #endregion
    }

    // ─────────────────────────────────────────────────────────────
    // Extension Methods
    // ─────────────────────────────────────────────────────────────
    /// <summary>
    /// Provides extension methods for <see cref="Task"/> to monitor its execution with optional progress UI.
    /// </summary>
    public static class TaskExtensions
    {
        /// <summary>
        /// Entries are keyed by control reference, which allows one monitor per parent window at a
        /// time.
        /// </summary>
        private static readonly ConcurrentDictionary<Control, TaskMonitor> ActiveMonitors = new ConcurrentDictionary<Control, TaskMonitor>();

        /// <summary>
        /// Extension method for any Task to monitor its execution
        /// </summary>
        /// <param name="task"></param>
        /// <param name="parent"></param>
        /// <param name="disableToolStrip"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentNullException"></exception>
        public static async Task<T> TaskMonitor<T>(this Task<T> task,
            Control parent = null, bool disableToolStrip = false, bool showForm = true)
        {
            if (task == null) throw new ArgumentNullException(nameof(task));
            // Without the waiting form the task is only awaited.
            if (!showForm)
                return await task.ConfigureAwait(false);
            // only monitor if not already completed
            if (task.IsCompleted)
            {
                // An already-completed task gets no waiting form and no toolbar change. Awaiting
                // it still rethrows its exception.
                return await task.ConfigureAwait(false);
            }

            // check duplicate monitors
            if (parent != null && ActiveMonitors.ContainsKey(parent))
            {
                // A second call for the same parent gets no UI of its own. The first call's form
                // stays up.
                return await task.ConfigureAwait(false);
            }

            TaskMonitor monitor = null;
            WinToolStripItm toolStrip = null;
            bool toolStripWasEnabled = false;
            // verify form exist
            try
            {
                // disable toolstrip
                if (disableToolStrip)
                {
                    var form = parent as Form;
                    if (form != null)
                    {
                        toolStrip = FindToolStrip(form);
                        if (toolStrip != null)
                        {
                            // Invoke is synchronous, so the previous Enabled state is recorded
                            // before the toolbar is disabled and before the code continues.
                            ExecuteOnUIThread(parent, () =>
                            {
                                toolStripWasEnabled = toolStrip.Enabled;
                                toolStrip.Enabled = false;
                            });
                        }
                    }

                }

                // create monitor
                monitor = new TaskMonitor(async () => await task)
                {
                    Parent = parent
                };

                // add to active monitors if have parent
                if (parent != null)
                {
                    ActiveMonitors[parent] = monitor;
                }

                if (disableToolStrip && toolStrip != null)
                {
                    // Restores the recorded state rather than forcing true.
                    monitor.BeforeWaitingFormClose += (sender, e) =>
                    {
                        ExecuteOnUIThread(parent, () =>
                        {
                            if (toolStrip is Control ctrl && !ctrl.IsDisposed)
                            {
                                ctrl.Enabled = toolStripWasEnabled;
                            }
                        });
                    };
                }


                // With ConfigureAwait(false), the finally block may run on a pool thread. That is
                // why the toolbar restore goes through ExecuteOnUIThread.
                return await task.ConfigureAwait(false);
            }
            finally
            {
                // Dispose clears BeforeWaitingFormClose. If it runs before the UI continuation,
                // the handler never fires, and the restore below covers that case.
                monitor?.Dispose();
                if (parent != null)
                {
                    // The entry is removed so later calls with this parent can show a form again.
                    ActiveMonitors.TryRemove(parent, out _);
                }
                // Ensure toolstrip is re-enabled even if BeforeWaitingFormClose didn't fire (for example if exception happened)
                if (toolStrip is Control ctrl && !ctrl.IsDisposed)
                {
                    ExecuteOnUIThread(parent, () =>
                    {
                        try
                        {
                            ctrl.Enabled = toolStripWasEnabled;
                        }
                        catch { }
                    });
                }
            }
        }

        /// <summary>
        /// Extension method for any Task (non-generic) to monitor its execution
        /// </summary>
        /// <param name="task"></param>
        /// <param name="parent"></param>
        /// <param name="disableToolStrip"></param>
        /// <returns></returns>
        public static async Task TaskMonitor(this Task task,
            Control parent = null, bool disableToolStrip = false)
        {
            // This overload is never added to ActiveMonitors. It neither blocks nor is blocked by
            // the duplicate check.
            ToolStrip toolStrip = null;
            if (disableToolStrip && parent is Form frm)
            {
                toolStrip = FindToolStrip(frm);
                // The toolbar is changed directly on the calling thread, without marshaling.
                if (toolStrip != null) toolStrip.Enabled = false;
            }

            var monitor = new TaskMonitor(async () => await task)
            {
                Parent = parent
            };

            if (disableToolStrip && toolStrip != null)
            {
                monitor.BeforeWaitingFormClose += (sender, e) =>
                {
                    // Sets the toolbar to true regardless of its state before the call. This
                    // handler is the only place that re-enables it.
                    toolStrip.Enabled = true;
                };
            }

            await task.ConfigureAwait(false);
        }

        private static void ExecuteOnUIThread(Control control, Action action)
        {
            // A null control means the action runs inline on the calling thread.
            if (control == null || !control.InvokeRequired)
            {
                action();
            }
            else
            {
                // Invoke blocks the caller until the UI thread has run the action.
                control.Invoke(action);
            }
        }

        private static WinToolStripItm FindToolStrip(Form frm)
        {
            if (frm == null) return null;
            // Only direct children of the form are searched, and the first match is returned.
            foreach (Control ct in frm.Controls)
            {
                if (ct is WinToolStripItm ts)
                {
                    return ts;
                }
            }
            return null;
        }

        /// <summary>
        /// New Splash Screen for overlay all parent control if task is running
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="task"></param>
        /// <param name="owner"></param>
        /// <param name="disabledControl"></param>
        /// <param name="animationType"></param>
        /// <param name="deferralMilliseconds"></param>
        /// <returns></returns>
        public static async Task<T> TaskOverlay<T>(this Task<T> task,
            Control owner,
            Control disabledControl = null,
            WaitAnimationType animationType = WaitAnimationType.Spinner,
            int deferralMilliseconds = 150)
        {
            if (disabledControl != null)
            {
                // Re-enabled to true in the finally block, not restored to its earlier state.
                disabledControl.Enabled = false;
            }

            // The overlay closes when the using block disposes the handle. That happens after the
            // finally block has re-enabled the control.
            using (var handle = SplashScreenManager.ShowOverlayForm(owner, new OverlayWindowOptions
            {
                AnimationType = animationType,
                TrackOwnerBounds = true
            }))
            {
                try
                {
                    return await task.ConfigureAwait(false);
                }
                finally
                {
                    // cleanup
                    if (disabledControl != null)
                    {
                        try { ExecuteOnUIThread(disabledControl, () => disabledControl.Enabled = true); } catch (Exception) { }
                    }
                }

            }


        }

        /// <summary>
        /// New Splash Screen for overlay all parent control if task is running
        /// </summary>
        /// <param name="task"></param>
        /// <param name="owner"></param>
        /// <param name="disabledControl"></param>
        /// <param name="animationType"></param>
        /// <param name="deferralMilliseconds"></param>
        /// <returns></returns>
        public static async Task TaskOverlay(this Task task,
           Control owner,
           Control disabledControl = null,
           WaitAnimationType animationType = WaitAnimationType.Spinner,
           int deferralMilliseconds = 150)
        {
            if (disabledControl != null)
            {
                disabledControl.Enabled = false;
            }

            using (var handle = SplashScreenManager.ShowOverlayForm(owner, new OverlayWindowOptions
            {
                AnimationType = animationType
            }))
            {
                try
                {
                    await task.ConfigureAwait(false);
                    return;
                }
                finally
                {
                    // cleanup
                    if (disabledControl != null)
                    {
                        try { ExecuteOnUIThread(disabledControl, () => disabledControl.Enabled = true); } catch (Exception) { }
                    }
                }

            }
        }


        private static readonly ConcurrentDictionary<Control, IOverlaySplashScreenHandle> ActiveOverlays =
        new ConcurrentDictionary<Control, IOverlaySplashScreenHandle>();

        private static async Task CleanupOverlayResources(Control owner, IOverlaySplashScreenHandle handle,
            Control disabledControl, bool controlWasDisabled)
        {
            if (disabledControl != null)
            {
                try
                {
                    ExecuteOnUIThread(disabledControl, () =>
                    {
                        try { disabledControl.Enabled = controlWasDisabled; }
                        catch { }
                    });
                }
                catch { }
            }

            if (handle != null)
            {
                try
                {
                    ExecuteOnUIThread(owner, () =>
                    {
                        try { SplashScreenManager.CloseOverlayForm(handle); }
                        catch { }
                    });
                }
                catch (Exception)
                {
                }
            }

            await Task.Yield();
        }


    }
}
