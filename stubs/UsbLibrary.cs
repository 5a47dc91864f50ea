// STAND-IN: the USB HID card reader (vendor 0483, product 5750) is a device these machines lack.
// This is a plain stand-in for the reader's UsbLibrary component with only the members DataManager
// calls. It talks to no hardware and raises nothing by itself; a test raises its events to play
// the reader's reports.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace UsbLibrary
{
    public class DataRecievedEventArgs : EventArgs
    {
        public byte[] data;

        public DataRecievedEventArgs(byte[] data)
        {
            this.data = data;
        }
    }

    public delegate void DataRecievedEventHandler(object sender, DataRecievedEventArgs args);

    public class UsbHidPort : Component
    {
        public int ProductId { get; set; }
        public int VendorId { get; set; }

        public event DataRecievedEventHandler OnDataRecieved;
        public event EventHandler OnSpecifiedDeviceArrived;
        public event EventHandler OnSpecifiedDeviceRemoved;
        public event EventHandler OnDeviceArrived;
        public event EventHandler OnDeviceRemoved;

        public UsbHidPort(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>No device notifications exist here, so the window handle is not used.</summary>
        public void RegisterHandle(IntPtr hWnd)
        {
        }

        /// <summary>No device messages arrive here, so every message passes on unchanged.</summary>
        public void ParseMessages(ref Message m)
        {
        }
    }
}
