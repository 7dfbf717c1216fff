/*
 * Exposes a Java class of MIDI, SysEx and USB constants to C# through the Android binding layer.
 * Every value is a compile-time constant whose Register name ties it to the matching Java field.
 * The few members that are not constants exist so the runtime can find the Java class and wrap an
 * existing Java instance. The byte values are typed as sbyte because Java bytes are signed: status
 * bytes of 0x80 and above appear as negative numbers. For example, -128 is 0x80 and -16 is 0xF0,
 * since adding 256 gives the unsigned value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telretix.Tcmidilibrary {
	/// <summary>
	/// DoNotGenerateAcw=true means no Android Callable Wrapper is generated, so the Java class
	/// named here must already exist in the bound library.
	/// </summary>
	[global::Android.Runtime.Register ("com/telretix/tcmidilibrary/Constants", DoNotGenerateAcw=true)]
	public class Constants : global::Java.Lang.Object {

		/// <summary>
		/// Holds the JNI class reference once it has been looked up. It starts as IntPtr.Zero, and
		/// the first read of class_ref fills it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass looks the class up only while java_class_handle is still zero and
				// stores the reference through the ref argument. Later reads return the cached
				// handle without another JNI lookup.
				return JNIEnv.FindClass ("com/telretix/tcmidilibrary/Constants", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java.Lang.Object uses this class reference to decide whether a call comes from this
		/// exact type or from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass. A subclass whose runtime type differs from typeof(Constants)
		/// is handled as a derived type by the binding base class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Constants); }
		}

		/// <summary>
		/// The runtime calls this to build a managed peer around an existing Java object. transfer
		/// states whether the peer takes over the JNI reference. Callers normally use only the
		/// constants, so no instance is needed for them.
		/// </summary>
		protected Constants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// These are C# const fields, so their values are copied into every assembly that uses
		/// them. If a value changes here, its callers must be rebuilt, and it must still match the
		/// Java field named in Register.
		/// </summary>
		[Register ("BLANK_DATA_BYTE")]
		public const sbyte BlankDataByte = (sbyte) 0;
		/// <summary>
		/// ChecksumFailed, MemoryFull, PresetOutOfRange, PresetReceived, PresetRejected,
		/// PresetTooLong and SysexOutOfSync take the distinct values 6, 3, 2, 1, 4, 7 and 8. One
		/// result byte can be compared against all of them in a single switch without duplicate
		/// labels.
		/// </summary>
		[Register ("CHECKSUM_FAILED")]
		public const sbyte ChecksumFailed = (sbyte) 6;
		/// <summary>
		/// The length constants are byte counts stored as sbyte, which caps each at 127. Any length
		/// above that would need a wider type here.
		/// </summary>
		[Register ("ID_REQUEST_LENGTH")]
		public const sbyte IdRequestLength = (sbyte) 4;
		[Register ("ID_RESPONSE_LENGTH")]
		public const sbyte IdResponseLength = (sbyte) 12;
		/// <summary>
		/// The MANU1 and MANU2 pairs are the second and third bytes of a three-byte manufacturer
		/// id, which starts with 0x00. For example, Manu1Sydaza 32 is 0x20 and Manu2Sydaza 31 is
		/// 0x1F.
		/// </summary>
		[Register ("MANU1_DIGITECH")]
		public const sbyte Manu1Digitech = (sbyte) 0;
		[Register ("MANU1_SYDAZA")]
		public const sbyte Manu1Sydaza = (sbyte) 32;
		[Register ("MANU1_GARMENEX")]
		public const sbyte Manu1Garmenex = (sbyte) 1;
		/// <summary>
		/// Compare both manufacturer bytes together, along with the leading zero. A single byte
		/// alone is ambiguous: the 0 in Manu1Digitech also equals BlankDataByte and several other
		/// zero-valued constants.
		/// </summary>
		[Register ("MANU2_DIGITECH")]
		public const sbyte Manu2Digitech = (sbyte) 16;
		[Register ("MANU2_SYDAZA")]
		public const sbyte Manu2Sydaza = (sbyte) 31;
		[Register ("MANU2_GARMENEX")]
		public const sbyte Manu2Garmenex = (sbyte) 56;
		[Register ("MEMORY_FULL")]
		public const sbyte MemoryFull = (sbyte) 3;
		/// <summary>
		/// These are meta-event type codes from the Standard MIDI File format. They follow a
		/// MidifileMeta byte and are all in 0..127, so they are stored as positive values; for
		/// example, Settempo 81 is 0x51 and Endoftrack 47 is 0x2F.
		/// </summary>
		[Register ("METATYPE_CHANNELPREFIX")]
		public const sbyte MetatypeChannelprefix = (sbyte) 32;
		[Register ("METATYPE_CNOTICE")]
		public const sbyte MetatypeCnotice = (sbyte) 2;
		[Register ("METATYPE_CUEPOINT")]
		public const sbyte MetatypeCuepoint = (sbyte) 7;
		[Register ("METATYPE_ENDOFTRACK")]
		public const sbyte MetatypeEndoftrack = (sbyte) 47;
		[Register ("METATYPE_INSTRNAME")]
		public const sbyte MetatypeInstrname = (sbyte) 4;
		[Register ("METATYPE_KEYSIGNATURE")]
		public const sbyte MetatypeKeysignature = (sbyte) 89;
		[Register ("METATYPE_LYRIC")]
		public const sbyte MetatypeLyric = (sbyte) 5;
		[Register ("METATYPE_MARKER")]
		public const sbyte MetatypeMarker = (sbyte) 6;
		[Register ("METATYPE_SEQNUMBER")]
		public const sbyte MetatypeSeqnumber = (sbyte) 0;
		[Register ("METATYPE_SEQTRACKNAME")]
		public const sbyte MetatypeSeqtrackname = (sbyte) 3;
		[Register ("METATYPE_SETTEMPO")]
		public const sbyte MetatypeSettempo = (sbyte) 81;
		[Register ("METATYPE_SMPTEOFFSET")]
		public const sbyte MetatypeSmpteoffset = (sbyte) 84;
		[Register ("METATYPE_SPECIFICMETA")]
		public const sbyte MetatypeSpecificmeta = (sbyte) 127;
		[Register ("METATYPE_TEXTEVENT")]
		public const sbyte MetatypeTextevent = (sbyte) 1;
		[Register ("METATYPE_TIMESIGNATURE")]
		public const sbyte MetatypeTimesignature = (sbyte) 88;
		/// <summary>
		/// These are the event lead bytes of a Standard MIDI File. -1 + 256 = 255 = 0xFF starts a
		/// meta event, -16 is 0xF0 and starts a sysex event, and -9 is 0xF7 and starts a continued
		/// sysex part.
		/// </summary>
		[Register ("MIDIFILE_META")]
		public const sbyte MidifileMeta = (sbyte) -1;
		[Register ("MIDIFILE_SYSEX")]
		public const sbyte MidifileSysex = (sbyte) -16;
		[Register ("MIDIFILE_SYSEXPART")]
		public const sbyte MidifileSysexpart = (sbyte) -9;
		/// <summary>
		/// These system real-time and common status bytes sit in 0xF0..0xFF, for example
		/// MidiTimingclock -8 = 0xF8 and MidiActivesensing -2 = 0xFE. A byte read into an int and
		/// masked with 0xFF becomes 248, not -8. Compare it only after casting back to sbyte, or it
		/// will never match.
		/// </summary>
		[Register ("MIDI_ACTIVESENSING")]
		public const sbyte MidiActivesensing = (sbyte) -2;
		/// <summary>
		/// Masking a channel status byte with 0x0F leaves its channel number, 0..15. For example,
		/// 0x93 &amp; 0x0F gives channel 3.
		/// </summary>
		[Register ("MIDI_CHANNELMASK")]
		public const sbyte MidiChannelmask = (sbyte) 15;
		[Register ("MIDI_CHNLPRESS")]
		public const sbyte MidiChnlpress = (sbyte) -48;
		[Register ("MIDI_CONTINUE")]
		public const sbyte MidiContinue = (sbyte) -5;
		/// <summary>
		/// The channel voice status values all have a zero low nibble: 0x80 note off, 0x90 note on,
		/// 0xA0, 0xB0, 0xC0, 0xD0 and 0xE0. OR-ing in a channel builds the full status byte;
		/// (sbyte)(MidiNoteon | 3) is -109, which is 0x93. The cast is needed because sbyte | int
		/// yields int.
		/// </summary>
		[Register ("MIDI_CTRLCHANGE")]
		public const sbyte MidiCtrlchange = (sbyte) -80;
		/// <summary>
		/// MidiEox shares -9 (0xF7) with MidifileSysexpart, and MidiSysex shares -16 (0xF0) with
		/// MidiMessagemask and MidifileSysex. Which name applies depends on whether the bytes are a
		/// live stream or file data. Placing two of these in the same switch would not compile.
		/// </summary>
		[Register ("MIDI_EOX")]
		public const sbyte MidiEox = (sbyte) -9;
		/// <summary>
		/// Masking with 0xF0 strips the channel and leaves the message kind. For example, -109
		/// (0x93) &amp; -16 gives -112, which equals MidiNoteon; 0x93 with this mask is note on for
		/// channel 3.
		/// </summary>
		[Register ("MIDI_MESSAGEMASK")]
		public const sbyte MidiMessagemask = (sbyte) -16;
		[Register ("MIDI_MTCQUARTERFRAME")]
		public const sbyte MidiMtcquarterframe = (sbyte) -15;
		[Register ("MIDI_NOTEOFF")]
		public const sbyte MidiNoteoff = (sbyte) -128;
		[Register ("MIDI_NOTEON")]
		public const sbyte MidiNoteon = (sbyte) -112;
		[Register ("MIDI_PITCHBEND")]
		public const sbyte MidiPitchbend = (sbyte) -32;
		[Register ("MIDI_POLYPRESS")]
		public const sbyte MidiPolypress = (sbyte) -96;
		[Register ("MIDI_PRGCHANGE")]
		public const sbyte MidiPrgchange = (sbyte) -64;
		[Register ("MIDI_SONGPOSPOINTER")]
		public const sbyte MidiSongpospointer = (sbyte) -14;
		[Register ("MIDI_SONGSELECT")]
		public const sbyte MidiSongselect = (sbyte) -13;
		[Register ("MIDI_START")]
		public const sbyte MidiStart = (sbyte) -6;
		/// <summary>
		/// Any byte with the top bit set is a status byte, and 0..127 are data bytes. Since Java
		/// bytes are signed, (b &amp; MidiStatusmask) != 0 is the same test as b &lt; 0. This value
		/// also equals MidiNoteoff.
		/// </summary>
		[Register ("MIDI_STATUSMASK")]
		public const sbyte MidiStatusmask = (sbyte) -128;
		[Register ("MIDI_STOP")]
		public const sbyte MidiStop = (sbyte) -4;
		[Register ("MIDI_SYSEX")]
		public const sbyte MidiSysex = (sbyte) -16;
		[Register ("MIDI_SYSTEMRESET")]
		public const sbyte MidiSystemreset = (sbyte) -1;
		[Register ("MIDI_TIMINGCLOCK")]
		public const sbyte MidiTimingclock = (sbyte) -8;
		[Register ("MIDI_TUNEREQUEST")]
		public const sbyte MidiTunerequest = (sbyte) -10;
		/// <summary>
		/// Model ids are data bytes in 1..127, and several share a value; 64, 68, 77 and 84 each
		/// appear under two names. A received model id alone cannot always be mapped back to one
		/// name, and both names of a pair cannot be used as case labels in the same switch.
		/// </summary>
		[Register ("MODELID_ACCESS")]
		public const sbyte ModelidAccess = (sbyte) 56;
		[Register ("MODELID_C_THREE")]
		public const sbyte ModelidCThree = (sbyte) 71;
		[Register ("MODELID_DB8")]
		public const sbyte ModelidDb8 = (sbyte) 77;
		[Register ("MODELID_DTWO")]
		public const sbyte ModelidDtwo = (sbyte) 69;
		[Register ("MODELID_EQSTATION")]
		public const sbyte ModelidEqstation = (sbyte) 84;
		[Register ("MODELID_FIREWORX")]
		public const sbyte ModelidFireworx = (sbyte) 64;
		[Register ("MODELID_GFLAT")]
		public const sbyte ModelidGflat = (sbyte) 85;
		[Register ("MODELID_GFORCE")]
		public const sbyte ModelidGforce = (sbyte) 74;
		[Register ("MODELID_GOLDCHANNEL")]
		public const sbyte ModelidGoldchannel = (sbyte) 65;
		[Register ("MODELID_G_MAJOR")]
		public const sbyte ModelidGMajor = (sbyte) 72;
		[Register ("MODELID_HANS_GENERIC")]
		public const sbyte ModelidHansGeneric = (sbyte) 96;
		[Register ("MODELID_HANS_VTCORRECT")]
		public const sbyte ModelidHansVtcorrect = (sbyte) 83;
		[Register ("MODELID_HANS_VTCREATE")]
		public const sbyte ModelidHansVtcreate = (sbyte) 82;
		[Register ("MODELID_HANS_VTHARMCONTROL")]
		public const sbyte ModelidHansVtharmcontrol = (sbyte) 84;
		[Register ("MODELID_LPRISM")]
		public const sbyte ModelidLprism = (sbyte) 75;
		[Register ("MODELID_M300")]
		public const sbyte ModelidM300 = (sbyte) 78;
		[Register ("MODELID_M3000")]
		public const sbyte ModelidM3000 = (sbyte) 66;
		[Register ("MODELID_M6000")]
		public const sbyte ModelidM6000 = (sbyte) 70;
		[Register ("MODELID_MANHATTAN_TEST")]
		public const sbyte ModelidManhattanTest = (sbyte) 68;
		[Register ("MODELID_MIDIVOCALIST")]
		public const sbyte ModelidMidivocalist = (sbyte) 52;
		[Register ("MODELID_MONE")]
		public const sbyte ModelidMone = (sbyte) 68;
		[Register ("MODELID_MONE_XL")]
		public const sbyte ModelidMoneXl = (sbyte) 76;
		[Register ("MODELID_MOTO64")]
		public const sbyte ModelidMoto64 = (sbyte) 82;
		[Register ("MODELID_P2")]
		public const sbyte ModelidP2 = (sbyte) 79;
		[Register ("MODELID_PINGDYN")]
		public const sbyte ModelidPingdyn = (sbyte) 86;
		[Register ("MODELID_PREFECT")]
		public const sbyte ModelidPrefect = (sbyte) 73;
		[Register ("MODELID_QUINTET")]
		public const sbyte ModelidQuintet = (sbyte) 77;
		[Register ("MODELID_REVERB4000")]
		public const sbyte ModelidReverb4000 = (sbyte) 81;
		[Register ("MODELID_SMC24")]
		public const sbyte ModelidSmc24 = (sbyte) 83;
		[Register ("MODELID_STUDIO_VOC")]
		public const sbyte ModelidStudioVoc = (sbyte) 36;
		[Register ("MODELID_STUDIO_VOC_EX")]
		public const sbyte ModelidStudioVocEx = (sbyte) 55;
		[Register ("MODELID_TCH_GENERIC")]
		public const sbyte ModelidTchGeneric = (sbyte) 127;
		[Register ("MODELID_TCH_POP")]
		public const sbyte ModelidTchPop = (sbyte) 105;
		[Register ("MODELID_TCICON")]
		public const sbyte ModelidTcicon = (sbyte) 80;
		[Register ("MODELID_TCUNITY")]
		public const sbyte ModelidTcunity = (sbyte) 64;
		[Register ("MODELID_VOICEDOUBLER")]
		public const sbyte ModelidVoicedoubler = (sbyte) 80;
		[Register ("MODELID_VOICELIVE")]
		public const sbyte ModelidVoicelive = (sbyte) 78;
		[Register ("MODELID_VOICELIVE2")]
		public const sbyte ModelidVoicelive2 = (sbyte) 87;
		[Register ("MODELID_VOICELIVE3")]
		public const sbyte ModelidVoicelive3 = (sbyte) 109;
		[Register ("MODELID_VOICELIVETOUCH")]
		public const sbyte ModelidVoicelivetouch = (sbyte) 91;
		[Register ("MODELID_VOICELIVE_PLAY")]
		public const sbyte ModelidVoicelivePlay = (sbyte) 105;
		[Register ("MODELID_VOICELIVE_PLAY_GTX")]
		public const sbyte ModelidVoicelivePlayGtx = (sbyte) 106;
		[Register ("MODELID_VOICELIVE_TOUCH_2")]
		public const sbyte ModelidVoiceliveTouch2 = (sbyte) 108;
		[Register ("MODELID_VOICEPRISM")]
		public const sbyte ModelidVoiceprism = (sbyte) 1;
		[Register ("MODELID_VOICEPRISMPLUS")]
		public const sbyte ModelidVoiceprismplus = (sbyte) 2;
		[Register ("MODELID_VOICEPRO")]
		public const sbyte ModelidVoicepro = (sbyte) 79;
		[Register ("MODELID_VOICETONE_CREATE_XT")]
		public const sbyte ModelidVoicetoneCreateXt = (sbyte) 90;
		[Register ("MODELID_VOICETONE_HARMONY_G")]
		public const sbyte ModelidVoicetoneHarmonyG = (sbyte) 85;
		[Register ("MODELID_VOICETONE_HARMONY_GXT")]
		public const sbyte ModelidVoicetoneHarmonyGxt = (sbyte) 89;
		[Register ("MODELID_VOICETONE_HARMONY_M")]
		public const sbyte ModelidVoicetoneHarmonyM = (sbyte) 86;
		[Register ("MODELID_VOICETONE_SYNTH")]
		public const sbyte ModelidVoicetoneSynth = (sbyte) 88;
		[Register ("MODELID_VOICEWORKS")]
		public const sbyte ModelidVoiceworks = (sbyte) 76;
		[Register ("MODELID_VOICEWORKSPLUS")]
		public const sbyte ModelidVoiceworksplus = (sbyte) 81;
		[Register ("MODELID_WORKSTATION")]
		public const sbyte ModelidWorkstation = (sbyte) 53;
		[Register ("MODELID_WORKSTATION_EX")]
		public const sbyte ModelidWorkstationEx = (sbyte) 54;
		[Register ("MODELID_YUKON")]
		public const sbyte ModelidYukon = (sbyte) 75;
		[Register ("MODELID_INTONATOR")]
		public const sbyte ModelidIntonator = (sbyte) 67;
		/// <summary>
		/// ModelIdPerformV is spelled with "Id" unlike the Modelid group, but it belongs with those
		/// values. At 115 it is the highest model id shown.
		/// </summary>
		[Register ("MODEL_ID_PERFORM_V")]
		public const sbyte ModelIdPerformV = (sbyte) 115;
		/// <summary>
		/// The PV-suffixed lengths are byte counts. PresetHeaderLengthPv + PresetDataLengthPv is 30
		/// + 108 = 138, which C# computes as an int. Casting that sum back to sbyte would wrap it
		/// to -118, so keep such totals in int.
		/// </summary>
		[Register ("NOTIFICATION_LENGTH_PV")]
		public const sbyte NotificationLengthPv = (sbyte) 9;
		/// <summary>
		/// The numbered preset slots are 1..3, and PerformVPresetSelected is 0. A zero here
		/// therefore cannot be confused with any numbered slot.
		/// </summary>
		[Register ("PERFORM_V_PRESET1")]
		public const sbyte PerformVPreset1 = (sbyte) 1;
		[Register ("PERFORM_V_PRESET2")]
		public const sbyte PerformVPreset2 = (sbyte) 2;
		[Register ("PERFORM_V_PRESET3")]
		public const sbyte PerformVPreset3 = (sbyte) 3;
		[Register ("PERFORM_V_PRESET_SELECTED")]
		public const sbyte PerformVPresetSelected = (sbyte) 0;
		[Register ("PRESET_DATA_LENGTH_PV")]
		public const sbyte PresetDataLengthPv = (sbyte) 108;
		[Register ("PRESET_HEADER_LENGTH_PV")]
		public const sbyte PresetHeaderLengthPv = (sbyte) 30;
		[Register ("PRESET_OUT_OF_RANGE")]
		public const sbyte PresetOutOfRange = (sbyte) 2;
		[Register ("PRESET_RECEIVED")]
		public const sbyte PresetReceived = (sbyte) 1;
		[Register ("PRESET_REJECTED")]
		public const sbyte PresetRejected = (sbyte) 4;
		[Register ("PRESET_TOO_LONG")]
		public const sbyte PresetTooLong = (sbyte) 7;
		/// <summary>
		/// These are sample dump loop-type values, 0 and 1 for the two directions and 127 (0x7F)
		/// for no loop. All are data bytes, so they can be sent inside a sysex body.
		/// </summary>
		[Register ("SXDUMPHEADER_LOOPBWD")]
		public const sbyte SxdumpheaderLoopbwd = (sbyte) 1;
		[Register ("SXDUMPHEADER_LOOPFWD")]
		public const sbyte SxdumpheaderLoopfwd = (sbyte) 0;
		[Register ("SXDUMPHEADER_LOOPOFF")]
		public const sbyte SxdumpheaderLoopoff = (sbyte) 127;
		/// <summary>
		/// The handshake sub-ids sit at the top of the data range: Wait 124, Cancel 125, Nak 126
		/// and Ack 127. Other sub-ids reuse small numbers; 1 serves both Sxid1Miditimecode and
		/// Sxid1Sampledumpheader. A sub-id only has meaning together with the SxidRealtime or
		/// SxidNonrealtime byte before it.
		/// </summary>
		[Register ("SXID1_ACK")]
		public const sbyte Sxid1Ack = (sbyte) 127;
		[Register ("SXID1_CANCEL")]
		public const sbyte Sxid1Cancel = (sbyte) 125;
		[Register ("SXID1_INQUIRYMSG")]
		public const sbyte Sxid1Inquirymsg = (sbyte) 6;
		[Register ("SXID1_MIDITIMECODE")]
		public const sbyte Sxid1Miditimecode = (sbyte) 1;
		[Register ("SXID1_MTCSETUP")]
		public const sbyte Sxid1Mtcsetup = (sbyte) 4;
		[Register ("SXID1_NAK")]
		public const sbyte Sxid1Nak = (sbyte) 126;
		[Register ("SXID1_SAMPLEDATAPACKET")]
		public const sbyte Sxid1Sampledatapacket = (sbyte) 2;
		[Register ("SXID1_SAMPLEDUMPEXT")]
		public const sbyte Sxid1Sampledumpext = (sbyte) 5;
		[Register ("SXID1_SAMPLEDUMPHEADER")]
		public const sbyte Sxid1Sampledumpheader = (sbyte) 1;
		[Register ("SXID1_SAMPLEDUMPREQUEST")]
		public const sbyte Sxid1Sampledumprequest = (sbyte) 3;
		[Register ("SXID1_WAIT")]
		public const sbyte Sxid1Wait = (sbyte) 124;
		/// <summary>
		/// Second sub-ids overlap heavily across groups; for example, 1 is used by
		/// Sxid2Deviceinquiry, Sxid2Mtcfullmessage, Sxid2Multilooppoints and Sxid2Punchin. Decode
		/// them only after checking the first sub-id, never on their own.
		/// </summary>
		[Register ("SXID2_CUEPOINTS")]
		public const sbyte Sxid2Cuepoints = (sbyte) 11;
		[Register ("SXID2_CUEPOINTSX")]
		public const sbyte Sxid2Cuepointsx = (sbyte) 12;
		[Register ("SXID2_DELETECUEPOINT")]
		public const sbyte Sxid2Deletecuepoint = (sbyte) 13;
		[Register ("SXID2_DELETEEVENTSTART")]
		public const sbyte Sxid2Deleteeventstart = (sbyte) 9;
		[Register ("SXID2_DELETEEVENTSTOP")]
		public const sbyte Sxid2Deleteeventstop = (sbyte) 10;
		[Register ("SXID2_DELETEPUNCHIN")]
		public const sbyte Sxid2Deletepunchin = (sbyte) 3;
		[Register ("SXID2_DELETEPUNCHOUT")]
		public const sbyte Sxid2Deletepunchout = (sbyte) 4;
		[Register ("SXID2_DEVICEID")]
		public const sbyte Sxid2Deviceid = (sbyte) 2;
		[Register ("SXID2_DEVICEINQUIRY")]
		public const sbyte Sxid2Deviceinquiry = (sbyte) 1;
		[Register ("SXID2_EVENTNAMEX")]
		public const sbyte Sxid2Eventnamex = (sbyte) 14;
		[Register ("SXID2_EVENTSTART")]
		public const sbyte Sxid2Eventstart = (sbyte) 5;
		[Register ("SXID2_EVENTSTARTX")]
		public const sbyte Sxid2Eventstartx = (sbyte) 7;
		[Register ("SXID2_EVENTSTOP")]
		public const sbyte Sxid2Eventstop = (sbyte) 6;
		[Register ("SXID2_EVENTSTOPX")]
		public const sbyte Sxid2Eventstopx = (sbyte) 8;
		[Register ("SXID2_LOOPPOINTSREQ")]
		public const sbyte Sxid2Looppointsreq = (sbyte) 2;
		[Register ("SXID2_MTCFULLMESSAGE")]
		public const sbyte Sxid2Mtcfullmessage = (sbyte) 1;
		[Register ("SXID2_MTCUSERBITS")]
		public const sbyte Sxid2Mtcuserbits = (sbyte) 2;
		[Register ("SXID2_MULTILOOPPOINTS")]
		public const sbyte Sxid2Multilooppoints = (sbyte) 1;
		[Register ("SXID2_PUNCHIN")]
		public const sbyte Sxid2Punchin = (sbyte) 1;
		[Register ("SXID2_PUNCHOUT")]
		public const sbyte Sxid2Punchout = (sbyte) 2;
		[Register ("SXID2_SPECIAL")]
		public const sbyte Sxid2Special = (sbyte) 0;
		/// <summary>
		/// These are full message lengths in bytes for the universal device id reply and inquiry.
		/// Both are below 127, so they fit sbyte.
		/// </summary>
		[Register ("SXID_DEVICEID_LENGTH")]
		public const sbyte SxidDeviceidLength = (sbyte) 15;
		[Register ("SXID_DEVICEINQUIRY_LENGTH")]
		public const sbyte SxidDeviceinquiryLength = (sbyte) 6;
		/// <summary>
		/// SxidInquire and SxidNonrealtime are both 126, SxidNoncommercial is 125 and SxidRealtime
		/// is 127. All are data bytes, so they can follow MidiSysex directly as the first byte of
		/// the message body.
		/// </summary>
		[Register ("SXID_INQUIRE")]
		public const sbyte SxidInquire = (sbyte) 126;
		[Register ("SXID_NONCOMMERCIAL")]
		public const sbyte SxidNoncommercial = (sbyte) 125;
		[Register ("SXID_NONREALTIME")]
		public const sbyte SxidNonrealtime = (sbyte) 126;
		[Register ("SXID_REALTIME")]
		public const sbyte SxidRealtime = (sbyte) 127;
		/// <summary>
		/// These are piece numbers 0..7 of a MIDI time code quarter frame. The data byte after
		/// MidiMtcquarterframe carries the piece in its high nibble and a 4-bit value in its low
		/// nibble; for example, piece 7 with value 3 is (7 &lt;&lt; 4) | 3 = 0x73 = 115.
		/// </summary>
		[Register ("SXMTCQF_FRAMELS")]
		public const sbyte SxmtcqfFramels = (sbyte) 0;
		[Register ("SXMTCQF_FRAMEMS")]
		public const sbyte SxmtcqfFramems = (sbyte) 1;
		[Register ("SXMTCQF_HOURSLS")]
		public const sbyte SxmtcqfHoursls = (sbyte) 6;
		[Register ("SXMTCQF_HOURSMSANDTYPE")]
		public const sbyte SxmtcqfHoursmsandtype = (sbyte) 7;
		[Register ("SXMTCQF_MINUTESLS")]
		public const sbyte SxmtcqfMinutesls = (sbyte) 4;
		[Register ("SXMTCQF_MINUTESMS")]
		public const sbyte SxmtcqfMinutesms = (sbyte) 5;
		[Register ("SXMTCQF_SECONDSLS")]
		public const sbyte SxmtcqfSecondsls = (sbyte) 2;
		[Register ("SXMTCQF_SECONDSMS")]
		public const sbyte SxmtcqfSecondsms = (sbyte) 3;
		/// <summary>
		/// A device id of 127 (0x7F) in a sysex header addresses every unit rather than one
		/// numbered device.
		/// </summary>
		[Register ("SYSEX_DEVICEID_ALLUNITS")]
		public const sbyte SysexDeviceidAllunits = (sbyte) 127;
		[Register ("SYSEX_OUT_OF_SYNC")]
		public const sbyte SysexOutOfSync = (sbyte) 8;
		/// <summary>
		/// The prefix here is spelled SYSTYPE, unlike the SYXTYPE group that follows. Its value 50
		/// lies in the same range as those type codes.
		/// </summary>
		[Register ("SYSTYPE_CCSREQUEST")]
		public const sbyte SystypeCcsrequest = (sbyte) 50;
		/// <summary>
		/// The type codes are data bytes in 16..122, so each fits the byte after the header of a
		/// sysex message. Some values serve two names, such as 52 for Bankstatus and Notification,
		/// 81, 82 and 83 for the SWUPLOAD codes and three others, and 84 and 85 as well. Map a type
		/// byte back to a name only where context settles which one applies.
		/// </summary>
		[Register ("SYXTYPE_BANKINFODATA")]
		public const sbyte SyxtypeBankinfodata = (sbyte) 41;
		[Register ("SYXTYPE_BANKINFOREQUEST")]
		public const sbyte SyxtypeBankinforequest = (sbyte) 73;
		[Register ("SYXTYPE_BANKREQUEST")]
		public const sbyte SyxtypeBankrequest = (sbyte) 64;
		[Register ("SYXTYPE_BANKSTATUS")]
		public const sbyte SyxtypeBankstatus = (sbyte) 52;
		[Register ("SYXTYPE_BUFFERPRESETS")]
		public const sbyte SyxtypeBufferpresets = (sbyte) 100;
		[Register ("SYXTYPE_CODECMDREQUEST")]
		public const sbyte SyxtypeCodecmdrequest = (sbyte) 78;
		[Register ("SYXTYPE_CODECMDRESULT")]
		public const sbyte SyxtypeCodecmdresult = (sbyte) 46;
		[Register ("SYXTYPE_CODEINFODATA")]
		public const sbyte SyxtypeCodeinfodata = (sbyte) 47;
		[Register ("SYXTYPE_CODEINFOREQUEST")]
		public const sbyte SyxtypeCodeinforequest = (sbyte) 79;
		[Register ("SYXTYPE_DISPLAYTEXT")]
		public const sbyte SyxtypeDisplaytext = (sbyte) 37;
		[Register ("SYXTYPE_DUMPALLREQUEST")]
		public const sbyte SyxtypeDumpallrequest = (sbyte) 22;
		[Register ("SYXTYPE_DUMPALLVW")]
		public const sbyte SyxtypeDumpallvw = (sbyte) 25;
		[Register ("SYXTYPE_EDITORMODE")]
		public const sbyte SyxtypeEditormode = (sbyte) 83;
		[Register ("SYXTYPE_FIRMWARE_RESET")]
		public const sbyte SyxtypeFirmwareReset = (sbyte) 122;
		[Register ("SYXTYPE_MEDIACMDREQUEST")]
		public const sbyte SyxtypeMediacmdrequest = (sbyte) 77;
		[Register ("SYXTYPE_MEDIACMDRESULT")]
		public const sbyte SyxtypeMediacmdresult = (sbyte) 45;
		[Register ("SYXTYPE_MENUCHANGE")]
		public const sbyte SyxtypeMenuchange = (sbyte) 101;
		[Register ("SYXTYPE_METERDATA")]
		public const sbyte SyxtypeMeterdata = (sbyte) 42;
		[Register ("SYXTYPE_METERREQUEST")]
		public const sbyte SyxtypeMeterrequest = (sbyte) 74;
		[Register ("SYXTYPE_NOTIFICATION")]
		public const sbyte SyxtypeNotification = (sbyte) 52;
		[Register ("SYXTYPE_PARAMDATA")]
		public const sbyte SyxtypeParamdata = (sbyte) 34;
		[Register ("SYXTYPE_PARAMREQUEST")]
		public const sbyte SyxtypeParamrequest = (sbyte) 71;
		[Register ("SYXTYPE_PC_SIMULATOR")]
		public const sbyte SyxtypePcSimulator = (sbyte) 85;
		[Register ("SYXTYPE_POTOVERRIDE")]
		public const sbyte SyxtypePotoverride = (sbyte) 38;
		[Register ("SYXTYPE_PRESETCMDREQUEST")]
		public const sbyte SyxtypePresetcmdrequest = (sbyte) 76;
		[Register ("SYXTYPE_PRESETCMDRESULT")]
		public const sbyte SyxtypePresetcmdresult = (sbyte) 44;
		[Register ("SYXTYPE_PRESETCRC")]
		public const sbyte SyxtypePresetcrc = (sbyte) 86;
		[Register ("SYXTYPE_PRESETDATA")]
		public const sbyte SyxtypePresetdata = (sbyte) 32;
		[Register ("SYXTYPE_PRESETDATAISEMPTY")]
		public const sbyte SyxtypePresetdataisempty = (sbyte) 40;
		[Register ("SYXTYPE_PRESETDATAPACKED")]
		public const sbyte SyxtypePresetdatapacked = (sbyte) 36;
		[Register ("SYXTYPE_PRESETDATAPART")]
		public const sbyte SyxtypePresetdatapart = (sbyte) 33;
		[Register ("SYXTYPE_PRESETDELETE")]
		public const sbyte SyxtypePresetdelete = (sbyte) 80;
		[Register ("SYXTYPE_PRESETINFODATA")]
		public const sbyte SyxtypePresetinfodata = (sbyte) 35;
		[Register ("SYXTYPE_PRESETINFOREQUEST")]
		public const sbyte SyxtypePresetinforequest = (sbyte) 67;
		[Register ("SYXTYPE_PRESETRECALL")]
		public const sbyte SyxtypePresetrecall = (sbyte) 68;
		[Register ("SYXTYPE_PRESETREQUEST")]
		public const sbyte SyxtypePresetrequest = (sbyte) 69;
		[Register ("SYXTYPE_PRESETREQUESTPACKED")]
		public const sbyte SyxtypePresetrequestpacked = (sbyte) 72;
		[Register ("SYXTYPE_PRESETREQUESTPART")]
		public const sbyte SyxtypePresetrequestpart = (sbyte) 70;
		[Register ("SYXTYPE_QPRESETDATA")]
		public const sbyte SyxtypeQpresetdata = (sbyte) 24;
		[Register ("SYXTYPE_QPRESETREQUEST")]
		public const sbyte SyxtypeQpresetrequest = (sbyte) 23;
		[Register ("SYXTYPE_SETALGOMODE")]
		public const sbyte SyxtypeSetalgomode = (sbyte) 87;
		[Register ("SYXTYPE_SETUPDATA")]
		public const sbyte SyxtypeSetupdata = (sbyte) 19;
		[Register ("SYXTYPE_SETUPREQUEST")]
		public const sbyte SyxtypeSetuprequest = (sbyte) 21;
		[Register ("SYXTYPE_SHIFTMAPDATA")]
		public const sbyte SyxtypeShiftmapdata = (sbyte) 49;
		[Register ("SYXTYPE_SHIFTMAPREQUEST")]
		public const sbyte SyxtypeShiftmaprequest = (sbyte) 81;
		[Register ("SYXTYPE_SONGDATA")]
		public const sbyte SyxtypeSongdata = (sbyte) 18;
		[Register ("SYXTYPE_SONGREQUEST")]
		public const sbyte SyxtypeSongrequest = (sbyte) 20;
		[Register ("SYXTYPE_SWUPLOAD_CMD")]
		public const sbyte SyxtypeSwuploadCmd = (sbyte) 81;
		[Register ("SYXTYPE_SWUPLOAD_DATA")]
		public const sbyte SyxtypeSwuploadData = (sbyte) 82;
		[Register ("SYXTYPE_SWUPLOAD_INFO")]
		public const sbyte SyxtypeSwuploadInfo = (sbyte) 83;
		[Register ("SYXTYPE_TCABC_PROTOCOL")]
		public const sbyte SyxtypeTcabcProtocol = (sbyte) 96;
		[Register ("SYXTYPE_TCH_POP")]
		public const sbyte SyxtypeTchPop = (sbyte) 51;
		[Register ("SYXTYPE_TCTRACE")]
		public const sbyte SyxtypeTctrace = (sbyte) 97;
		[Register ("SYXTYPE_TESTDATA")]
		public const sbyte SyxtypeTestdata = (sbyte) 84;
		[Register ("SYXTYPE_TUNERDUMP")]
		public const sbyte SyxtypeTunerdump = (sbyte) 112;
		[Register ("SYXTYPE_USERBANKDATAPACKET")]
		public const sbyte SyxtypeUserbankdatapacket = (sbyte) 17;
		[Register ("SYXTYPE_USERBANKHEADER")]
		public const sbyte SyxtypeUserbankheader = (sbyte) 16;
		[Register ("SYXTYPE_VW_PRESETDATA")]
		public const sbyte SyxtypeVwPresetdata = (sbyte) 82;
		/// <summary>
		/// USB product and vendor ids are 16-bit values, so these are int rather than sbyte. They
		/// can be compared directly with Android's UsbDevice ProductId and VendorId. In both pairs
		/// shown, the boot-mode product id is one less than the normal one.
		/// </summary>
		[Register ("USB_PID_GFLAT")]
		public const int UsbPidGflat = 4;
		[Register ("USB_PID_GFLATBOOT")]
		public const int UsbPidGflatboot = 3;
		[Register ("USB_PID_REVERB4000")]
		public const int UsbPidReverb4000 = 2;
		[Register ("USB_PID_REVERB4000BOOT")]
		public const int UsbPidReverb4000boot = 1;
		/// <summary>
		/// 4640 is 0x1220. Match a device on this vendor id together with one of the product ids
		/// above.
		/// </summary>
		[Register ("USB_VID_SYDAZA")]
		public const int UsbVidSydaza = 4640;
	}
}
