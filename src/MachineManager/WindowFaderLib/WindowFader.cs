using System;
using System.Windows;

namespace MachineManager.WindowFaderLib
{
    /// <summary>
    /// Dims a window while a dialog is open over it; Dispose brings it back.
    /// </summary>
    public class WindowFader : IDisposable
    {
        private const double FadedOpacity = 0.5;

        private Window _window;
        private double _opacity;

        public void Apply(Window window)
        {
            _window = window;
            _opacity = window.Opacity;
            window.Opacity = FadedOpacity;
        }

        public void Dispose()
        {
            if (_window == null) return;

            _window.Opacity = _opacity;
            _window = null;
        }
    }
}
