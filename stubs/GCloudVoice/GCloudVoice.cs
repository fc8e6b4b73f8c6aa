// Stand-in for the GVoice SDK (gcloud_voice): there is no voice service here, so every call answers GCLOUD_VOICE_SUCC (0) and keeps what is set; nothing is recorded, sent or played and no completion event is raised.
using System;
namespace gcloud_voice
{
    /// <summary>
    /// GCloudVoice.GetEngine builds one GCloudVoiceEngine on its first call and returns that same
    /// object afterwards, so settings written through it are shared by all callers. The setters
    /// copy their arguments into the engine's public fields, which lets the stored values be read
    /// back directly. Joining a room stores its name, and joining a national room also stores the
    /// role. QuitRoom clears Room only when the name matches the stored one. PauseBGMPlay and
    /// StopBGMPlay both clear BGMPlaying, so GetBGMPlayState gives 0 after either and 1 only after
    /// a start or resume.
    /// </summary>
    public enum GCloudVoiceErr
    {
        GCLOUD_VOICE_SUCC, GCLOUD_VOICE_PARAM_NULL, GCLOUD_VOICE_NEED_SETAPPINFO, GCLOUD_VOICE_INIT_ERR, GCLOUD_VOICE_RECORDING_ERR,
        GCLOUD_VOICE_POLL_BUFF_ERR, GCLOUD_VOICE_MODE_STATE_ERR, GCLOUD_VOICE_PARAM_INVALID, GCLOUD_VOICE_OPENFILE_ERR, GCLOUD_VOICE_NEED_INIT,
        GCLOUD_VOICE_ENGINE_ERR, GCLOUD_VOICE_POLL_MSG_PARSE_ERR, GCLOUD_VOICE_POLL_MSG_NO, GCLOUD_VOICE_REALTIME_STATE_ERR, GCLOUD_VOICE_JOIN_ERR,
        GCLOUD_VOICE_QUIT_ROOMNAME_ERR, GCLOUD_VOICE_OPENMIC_NOTANCHOR_ERR, GCLOUD_VOICE_AUTHKEY_ERR, GCLOUD_VOICE_PATH_ACCESS_ERR, GCLOUD_VOICE_PERMISSION_MIC_ERR,
        GCLOUD_VOICE_NEED_AUTHKEY, GCLOUD_VOICE_UPLOAD_ERR, GCLOUD_VOICE_HTTP_BUSY, GCLOUD_VOICE_DOWNLOAD_ERR, GCLOUD_VOICE_SPEAKER_ERR,
        GCLOUD_VOICE_TVE_PLAYSOUND_ERR, GCLOUD_VOICE_AUTHING, GCLOUD_VOICE_INTERNAL_TVE_ERR, GCLOUD_VOICE_INTERNAL_VISIT_ERR, GCLOUD_VOICE_INTERNAL_USED,
        GCLOUD_VOICE_BADSERVER, GCLOUD_VOICE_STTING
    }
    public enum GCloudVoiceMode { RealTime, Messages, Translation, RSTT, HIGHQUALITY }
    public enum GCloudVoiceRole { ANCHOR, AUDIENCE }
    public enum SoundEffects { }

    public class GCloudVoice
    {
        static GCloudVoiceEngine s_Engine;
        public static IGCloudVoice GetEngine() { return s_Engine ?? (s_Engine = new GCloudVoiceEngine()); }
    }

    public abstract class IGCloudVoice
    {
        public enum GCloudVoiceCompleteCode { }
        public delegate void JoinRoomCompleteHandler(GCloudVoiceCompleteCode code, string roomName, int memberID);
        public delegate void QuitRoomCompleteHandler(GCloudVoiceCompleteCode code, string roomName, int memberID);
        public delegate void MemberVoiceHandler(int[] members, int count);
        public delegate void ApplyMessageKeyCompleteHandler(GCloudVoiceCompleteCode code);
        public delegate void UploadReccordFileCompleteHandler(GCloudVoiceCompleteCode code, string filePath, string fileID);
        public delegate void DownloadRecordFileCompleteHandler(GCloudVoiceCompleteCode code, string filePath, string fileID);
        public delegate void PlayRecordFilCompleteHandler(GCloudVoiceCompleteCode code, string filePath);
        public delegate void SpeechToTextHandler(GCloudVoiceCompleteCode code, string fileID, string result);
        public delegate void StreamSpeechToTextHandler(GCloudVoiceCompleteCode code, int error, string result, string voicePath);
        public delegate void StatusUpdateHandler(GCloudVoiceCompleteCode status, string roomName, int memberID);
        public delegate void ChangeRoleCompleteHandler(GCloudVoiceCompleteCode code, string roomName, int memberID, int role);
    }

    public class GCloudVoiceEngine : IGCloudVoice
    {
        public event JoinRoomCompleteHandler OnJoinRoomComplete;
        public event QuitRoomCompleteHandler OnQuitRoomComplete;
        public event MemberVoiceHandler OnMemberVoice;
        public event ApplyMessageKeyCompleteHandler OnApplyMessageKeyComplete;
        public event UploadReccordFileCompleteHandler OnUploadReccordFileComplete;
        public event DownloadRecordFileCompleteHandler OnDownloadRecordFileComplete;
        public event PlayRecordFilCompleteHandler OnPlayRecordFilComplete;
        public event SpeechToTextHandler OnSpeechToText;
        public event StreamSpeechToTextHandler OnStreamSpeechToText;
        public event StatusUpdateHandler OnStatusUpdate;
        public event ChangeRoleCompleteHandler OnRoleChangeComplete;

        public string AppID, AppKey, OpenID, ServerUrl, Room, RecordPath, BGMPath;
        public GCloudVoiceMode Mode;
        public GCloudVoiceRole Role;
        public SoundEffects Effects;
        public bool MicOpen, SpeakerOpen, LogEnabled, SpeakerOn, Reverb, NativeBGM, Paused, BGMPlaying;
        public int MaxMessageLength, SpeakerVolume, MicVolume, ReverbMode, BGMVol, BitRate;

        public int SetAppInfo(string appID, string appKey, string openID) { AppID = appID; AppKey = appKey; OpenID = openID; return 0; }
        public int SetServerInfo(string url) { ServerUrl = url; return 0; }
        public int Init() { return 0; }
        public int SetMode(GCloudVoiceMode mode) { Mode = mode; return 0; }
        public object NoticeMessage_ParseFrom(byte[] buffer, int length) { return null; }
        public int Poll() { return 0; }
        public int Pause() { Paused = true; return 0; }
        public int Resume() { Paused = false; return 0; }
        public int JoinTeamRoom(string roomName, int msTimeout) { Room = roomName; return 0; }
        public int JoinTeamRoom(string roomName, string token, int timestamp, int msTimeout) { Room = roomName; return 0; }
        public int JoinNationalRoom(string roomName, GCloudVoiceRole role, int msTimeout) { Room = roomName; Role = role; return 0; }
        public int JoinNationalRoom(string roomName, string token, int timestamp, GCloudVoiceRole role, int msTimeout) { Room = roomName; Role = role; return 0; }
        public int ChangeRole(GCloudVoiceRole role) { Role = role; return 0; }
        public int JoinFMRoom(string roomName, int msTimeout) { Room = roomName; return 0; }
        public int QuitRoom(string roomName, int msTimeout) { if (Room == roomName) Room = null; return 0; }
        public int OpenMic() { MicOpen = true; return 0; }
        public int CloseMic() { MicOpen = false; return 0; }
        public int OpenSpeaker() { SpeakerOpen = true; return 0; }
        public int CloseSpeaker() { SpeakerOpen = false; return 0; }
        public int ApplyMessageKey(int msTimeout) { return 0; }
        public int ApplyMessageKey(string token, int timestamp, int msTimeout) { return 0; }
        public int SetMaxMessageLength(int msTime) { MaxMessageLength = msTime; return 0; }
        public int StartRecording(string filePath) { RecordPath = filePath; return 0; }
        public int StopRecording() { return 0; }
        public int UploadRecordedFile(string filePath, int msTimeout) { return 0; }
        public int UploadRecordedFile(string filePath, int msTimeout, bool permanent) { return 0; }
        public int DownloadRecordedFile(string fileID, string downloadFilePath, int msTimeout) { return 0; }
        public int DownloadRecordedFile(string fileID, string downloadFilePath, int msTimeout, bool permanent) { return 0; }
        public int PlayRecordedFile(string downloadFilePath) { return 0; }
        public int StopPlayFile() { return 0; }
        public int SpeechToText(string fileID) { return 0; }
        public int SpeechToText(string fileID, int msTimeout) { return 0; }
        public int SpeechToText(string fileID, string language, int msTimeout) { return 0; }
        public int SpeechToText(string fileID, int msTimeout, int language) { return 0; }
        public int SpeechToText(string fileID, string token, int timestamp, int msTimeout) { return 0; }
        public int SpeechToText(string fileID, string token, int timestamp, int msTimeout, int language) { return 0; }
        public int ForbidMemberVoice(int member, bool enable) { return 0; }
        public int EnableLog(bool enable) { LogEnabled = enable; return 0; }
        /// <summary>
        /// The level is always 0 here, whereas GVoice reports the current microphone input level.
        /// </summary>
        public int GetMicLevel() { return 0; }
        public int GetMicLevel(bool fadeOut) { return 0; }
        public int GetSpeakerLevel() { return 0; }
        public int SetSpeakerVolume(int vol) { SpeakerVolume = vol; return 0; }
        public int TestMic() { return 0; }
        public int GetFileParam(string filepath, int[] bytes, float[] seconds) { return 0; }
        public int invoke(uint nCmd, uint nParam1, uint nParam2, uint[] output) { return 0; }
        public int EnableSpeakerOn(bool enable) { SpeakerOn = enable; return 0; }
        public int SetMicVolume(int vol) { MicVolume = vol; return 0; }
        public int SetVoiceEffects(SoundEffects mode) { Effects = mode; return 0; }
        public int IsSpeaking() { return 0; }
        public int EnableReverb(bool enable) { Reverb = enable; return 0; }
        public IntPtr GetExtensionPluginContext() { return IntPtr.Zero; }
        public int SetReverbMode(int mode) { ReverbMode = mode; return 0; }
        public int GetVoiceIdentify() { return 0; }
        public int SetBGMPath(string path) { BGMPath = path; return 0; }
        public int StartBGMPlay() { BGMPlaying = true; return 0; }
        public int StopBGMPlay() { BGMPlaying = false; return 0; }
        public int PauseBGMPlay() { BGMPlaying = false; return 0; }
        public int ResumeBGMPlay() { BGMPlaying = true; return 0; }
        public int SetBGMVol(int vol) { BGMVol = vol; return 0; }
        public int GetBGMPlayState() { return BGMPlaying ? 1 : 0; }
        public int EnableNativeBGMPlay(bool enable) { NativeBGM = enable; return 0; }
        public int SetBitRate(int bitrate) { BitRate = bitrate; return 0; }
    }
}
