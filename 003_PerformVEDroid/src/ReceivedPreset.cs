using System;
using Android.Content;
using Java.Util;

namespace PerformVE.Droid
{
	/// <summary>
	/// Collects the multi-part preset reply and the version reply, rebuilding each sysex message
	/// with its F0 start and F7 end bytes before matching it against the header templates.
	/// </summary>
	public class ReceivedPreset : Java.Lang.Object, Com.Telretix.Tcmidilibrary.IMessageResponseMethod
	{
		/// <summary>
		/// The header message counts as one, so with 4 required the header and three data messages
		/// complete the preset.
		/// </summary>
		public int presetMessageRequiredCount = 4;
		public Vector presetData = new Vector();
		public int receivedSysexMsgCount;

		public void printBytes(string title, Vector data)
		{
			var bytes = new byte[data.Size ()];
			for (int i = 0; i < data.Size(); i++)
			{
				bytes[i] = (byte)(int)data.ElementAt(i);
			}
			var hex = BitConverter.ToString(bytes).Replace("-", string.Empty);
			System.Console.WriteLine(title + " " + hex);
		}

        //Callback for the received sysex messages
        public void OnMessageResponseMethod(Vector data, int dataSize)
		{
            System.Console.WriteLine("ReceivedPreset OnMessageResponseMethod");

            Vector vector = new Vector();
			// Only the elements actually present are copied, which guards against a dataSize
			// larger than the vector.
			if (data.Size() < dataSize) {
				dataSize = data.Size();
			}

			for (int i = 0; i < dataSize; i++)
			{
				vector.Add(data.ElementAt(i));
			}
            // The incoming data has no F0 or F7, so both are added back here so the templates can
            // include them.
            vector.InsertElementAt(0xF0, 0);  //Insert the sysex header byte
            vector.Add(0xF7);  //Sysex end byte


            //check it is the pressdata we are waiting for. 
            if (checkByteArray (vector, Constants.ConformReceivedPresetHeader)) {
				// A new header restarts the collection, discarding any partial data from an
				// earlier preset.
				receivedSysexMsgCount = 1;	//only one message needed at this stage for the preset data
				presetData.Clear ();
				for (int i = 0; i < vector.Size(); i++) {
					presetData.Add (vector.ElementAt(i));
				}
			}
			// A data message is counted and appended even when no header has arrived, and any
			// message beyond the required count stops the send from happening again.
			if (checkByteArray (vector, Constants.ConformReceivedPresetData)) {
				receivedSysexMsgCount++;
				for (int i = 0; i < vector.Size(); i++) {
					presetData.Add (vector.ElementAt(i));
				}
			}

            //The global preset data has been received.
            //The receivedSysexMsgCount will be incremented everytime a sysex preset message is received until the presetMessageRequiredCount is reached.
			if(receivedSysexMsgCount == presetMessageRequiredCount) {
				//convert the arraylist into a byte array
				var receivedPresetData = new byte[presetData.Size()]; 
				for (int i = 0; i < presetData.Size(); i++)
				{
					receivedPresetData[i] = (byte)(int)presetData.ElementAt(i);
				}

				//notify the app that a message has been received from the device  
				Xamarin.Forms.MessagingCenter.Send(this, "PresetData", receivedPresetData);
			}
				

			if(checkByteArray (vector, Constants.conformVersionTemplate))
			{
                //convert the arraylist into a byte array
                var receivedVersionData = new byte[vector.Size()];
                for (int i = 0; i < vector.Size(); i++)
                {
                    receivedVersionData[i] = (byte)(int)vector.ElementAt(i);
                }

                //notify the app that a message has been received from the device  
                Xamarin.Forms.MessagingCenter.Send(this, "VersionData", receivedVersionData);
            }
		}

        //Check the sysex message conforms to an array signature.
        //Each byte will be checked against the corresponding byte in the array that defines the signature.
        public bool checkByteArray(Vector array, byte[] startConformsTo)
		{
			// A message shorter than the template never matches; only the template's length is
			// compared, so extra trailing bytes are allowed.
			if (array.Size () >= startConformsTo.Length) {
				for (int i = 0; i < startConformsTo.Length; i++) {
					if ((byte)(int)array.ElementAt (i) != startConformsTo [i]) {
						return false;
					}		
				}
				return true;	
			}
			return false;
		}
	}
}
