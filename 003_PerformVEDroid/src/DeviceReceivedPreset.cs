/*
 * Interprets the device's reply to a sent preset. It reads the status value at index 6 and
 * broadcasts a matching notification on the "Response" channel of Xamarin.Forms MessagingCenter,
 * with this handler as the sender. Replies with fewer than seven elements are logged but produce
 * no notification.
 */
using System;
using Java.Util;

/// <summary>
/// Handler for the device response when the preset is sent. This handler is called when we send a preset back to the device.
/// </summary>
namespace PerformVE.Droid
{
	public class DeviceReceivedPreset : Java.Lang.Object, Com.Telretix.Tcmidilibrary.IMessageResponseMethod
	{
		//the response callback
		public void OnMessageResponseMethod(Vector data, int dataSize)
		{
            Console.WriteLine("PresetReceivedHandler OnMessageResponseMethod");

            // Joins each element's string form with no separator, for logging only; for example,
            // elements 240, 0 and 1 log as "24001", so the boundaries between values are lost.
            string stringBytes = string.Join(string.Empty, Array.ConvertAll(data.ToArray(), x => x.ToString()));
            Console.WriteLine("messsage received: " + stringBytes);
            // Index 6 is the seventh element, so this check keeps ElementAt(6) in range; a shorter
            // reply leaves subscribers with no response at all.
            if (data.ToArray().Length >= 7) {
                // Converts the element at index 6 to an int status code, which selects the case
                // below.
                int value = (int)data.ElementAt(6);
                Console.WriteLine("messsage int: " + value.ToString());
                switch (value)
                {
                    case 1:
                        Console.WriteLine("case Success");
                        // Subscribers must listen for sender type DeviceReceivedPreset on
                        // "Response" to receive this payload.
                        Xamarin.Forms.MessagingCenter.Send(this, "Response", Constants.NotificationMessages.Success);
                        break;
                    case 2:
                        Console.WriteLine("case NotReceived");
                        Xamarin.Forms.MessagingCenter.Send(this, "Response", Constants.NotificationMessages.NotReceived);
                        break;
                    case 3:
                        Console.WriteLine("case MemoryFull");
                        Xamarin.Forms.MessagingCenter.Send(this, "Response", Constants.NotificationMessages.MemoryFull);
                        break;
                    case 4:
                        Console.WriteLine("case IncompatibleVersion");
                        Xamarin.Forms.MessagingCenter.Send(this, "Response", Constants.NotificationMessages.IncompatibleVersion);
                        break;
                    case 6:
                        Console.WriteLine("case ChecksumFailed");
                        Xamarin.Forms.MessagingCenter.Send(this, "Response", Constants.NotificationMessages.checksumFailed);
                        break;
                    // Codes 5, 7 and every other unlisted value fall through to Invalid along
                    // with anything unknown.
                    case 8:
                        Console.WriteLine("case OutOfSyncError");
                        Xamarin.Forms.MessagingCenter.Send(this, "Response", Constants.NotificationMessages.outOfSyncError);
                        break;
                    default:
                        Console.WriteLine("case UNKNOWN");
                        Xamarin.Forms.MessagingCenter.Send(this, "Response", Constants.NotificationMessages.Invalid);
                        break;
                }
            }
		}
	}
}
