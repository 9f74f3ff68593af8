/*
 * Delegate signatures for message events: a device with one message, or incoming and outgoing
 * messages tagged by a ulong or Guid job id.
 */
using System;
using System.Runtime.ConstrainedExecution;
using BELRILIO.Device;

namespace BELRILIO {
    public delegate void MessageEventDelegate(TscDevice enddevice, TscDeviceMsg msg);
    public delegate void MessageWithIdEventDelegate(TscDevice enddevice, TscDeviceMsg msgIn, TscDeviceMsg msgOut, ulong JobId);
    public delegate void MessageIdEventDelegate(TscDevice enddevice, TscDeviceMsg msgIn, TscDeviceMsg msgOut, Guid JobId);
    

}
