/*
 * CloseWindow connects to the display and rescans the root window's children through Find every
 * 200 ms until the timeout. On the first match it builds the client message by hand as a raw
 * XEvent of 24 longs, sends it and flushes it. Find filters the children by map state and window
 * name, and frees what Xlib allocated.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Threading;

namespace MMOTaskEditor.Tests
{
    /// <summary>
    /// Closes another program's window on this display as a window manager's close button does:
    /// it sends the window WM_DELETE_WINDOW through libX11.
    /// </summary>
    static class X11
    {
        const string Lib = "libX11.so.6";
        [DllImport(Lib)] static extern IntPtr XOpenDisplay(string name);
        [DllImport(Lib)] static extern int XCloseDisplay(IntPtr display);
        [DllImport(Lib)] static extern IntPtr XDefaultRootWindow(IntPtr display);
        [DllImport(Lib)] static extern int XQueryTree(IntPtr display, IntPtr window, out IntPtr root, out IntPtr parent, out IntPtr children, out int count);
        [DllImport(Lib)] static extern int XGetWindowAttributes(IntPtr display, IntPtr window, int[] attributes);
        [DllImport(Lib)] static extern int XFetchName(IntPtr display, IntPtr window, out IntPtr name);
        [DllImport(Lib)] static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);
        [DllImport(Lib)] static extern int XSendEvent(IntPtr display, IntPtr window, bool propagate, IntPtr mask, long[] xevent);
        [DllImport(Lib)] static extern int XFlush(IntPtr display);
        [DllImport(Lib)] static extern int XFree(IntPtr data);

        /// <summary>Waits for a shown top-level window of that title and asks it to close; false if none came.</summary>
        public static bool CloseWindow(string title, int timeoutMs)
        {
            // A null name makes Xlib use the DISPLAY environment variable. The connection is
            // closed in finally whatever the outcome.
            IntPtr display = XOpenDisplay(null);
            try
            {
                // The sleep runs after each scan that finds nothing, so a 60000 ms timeout allows
                // roughly 300 scans.
                for (Stopwatch watch = Stopwatch.StartNew(); watch.ElapsedMilliseconds < timeoutMs; Thread.Sleep(200))
                {
                    IntPtr window = Find(display, title);
                    if (window == IntPtr.Zero)
                        continue;
                    // XClientMessageEvent: type ClientMessage (33), send_event, display, window,
                    // message_type WM_PROTOCOLS, format 32, data[0] WM_DELETE_WINDOW.
                    long[] xevent = new long[24];
                    // The longs follow a 64-bit XEvent layout: index 1, the serial, stays zero,
                    // and the data words start at index 7.
                    xevent[0] = 33;
                    xevent[2] = 1;
                    xevent[3] = (long)display;
                    xevent[4] = (long)window;
                    xevent[5] = (long)XInternAtom(display, "WM_PROTOCOLS", false);
                    xevent[6] = 32;
                    xevent[7] = (long)XInternAtom(display, "WM_DELETE_WINDOW", false);
                    // An empty event mask delivers the event to the client that created the
                    // window. true is returned once the event is flushed, without waiting for the
                    // window to close.
                    XSendEvent(display, window, false, IntPtr.Zero, xevent);
                    XFlush(display);
                    return true;
                }
                return false;
            }
            finally
            {
                XCloseDisplay(display);
            }
        }

        private static IntPtr Find(IntPtr display, string title)
        {
            IntPtr root, parent, children;
            int count;
            // Only direct children of the root are checked. children is an Xlib-allocated array of
            // count window ids and is freed in finally.
            XQueryTree(display, XDefaultRootWindow(display), out root, out parent, out children, out count);
            try
            {
                for (int i = 0; i < count; i++)
                {
                    IntPtr window = Marshal.ReadIntPtr(children, i * IntPtr.Size);
                    // 40 ints give Xlib enough room to fill XWindowAttributes.
                    int[] attributes = new int[40];
                    IntPtr name;
                    // map_state (IsViewable = 2) is the 24th int of XWindowAttributes.
                    if (XGetWindowAttributes(display, window, attributes) == 0 || attributes[23] != 2 || XFetchName(display, window, out name) == 0)
                        continue;
                    // The fetched name is copied into a managed string before XFree releases it.
                    // Windows without a name make XFetchName return 0 and are skipped.
                    string text = Marshal.PtrToStringAnsi(name);
                    XFree(name);
                    if (text == title)
                        return window;
                }
                return IntPtr.Zero;
            }
            finally
            {
                if (children != IntPtr.Zero)
                    XFree(children);
            }
        }
    }
}
