using System;

namespace JalteBex
{
    /// <summary>
    /// This class implements the functions of the DJx86.dll
    /// </summary>
    internal partial class DJx86 : djWrapper
    {
        public bool GetInitInfo(short nVersion, string szProductKey)
        {
            return djGetInitInfo(nVersion, szProductKey);
        }
        public bool GetInitInfoDotNet(short nVersion, string szProductKey, int handle)
        {
            return djGetInitInfoDotNet(nVersion, szProductKey, handle);
        }
        public string GetVersion()
        {
            char[] cResult = new char[256];
            djGetVersionDotNet(cResult, 256);
            return new string(cResult);
        }
        public short DotNetGetMaxPlayers()
        {
            return djDotNetGetMaxPlayers();
        }
        public bool ResetEngineDotNet(string szInitString)
        {
            return djResetEngineDotNet(szInitString);
        }
        public bool DotNetInit(string szInitString)
        {
            return djDotNetInit(szInitString);
        }
        public void DotNetExit()
        {
            djDotNetExit();
        }
        public void RemoveAllocatedPlayers(short nFirstPlayerID, short nPlayersCreated)
        {
            djRemoveAllocatedPlayers(nFirstPlayerID, nPlayersCreated);
        }
        public int GetLastError()
        {
            return djGetLastError();
        }
        public short AddPlayer(int hWnd, short nOutput)
        {
            return djAddPlayer(hWnd, nOutput);
        }
        public short AddPlayerEx(int hWnd, short nOutput, short nFirstValidPos)
        {
            return djAddPlayerEx(hWnd, nOutput, nFirstValidPos);
        }
        public short GetPlayersCount()
        {
            return djGetPlayersCount();
        }
        public short GetFirstFreePlayerPos(short nMinConsecutiveFreePlayers)
        {
            return djGetFirstFreePlayerPos(nMinConsecutiveFreePlayers);
        }
        public void InitOutputsEx(int hWndParent, int hWndCtrl, short nBufferLength)
        {
            djInitOutputsEx(hWndParent, hWndCtrl, nBufferLength);
        }
        public bool CheckOutput(short nOutput)
        {
            return djCheckOutput(nOutput);
        }
        public void SetSoundsDir(short nPlayerIndex, string szPathName)
        {
            djSetSoundsDir(nPlayerIndex, szPathName);
        }
        public bool SetScaleUnits(short nPlayerIndex, short nScale)
        {
            return djSetScaleUnits(nPlayerIndex, nScale);
        }
        public void SetRwForwGranularity(short nPlayerIndex, short nGranularity)
        {
            djSetRwForwGranularity(nPlayerIndex, nGranularity);
        }
        public void SetRwForwGranularityType(short nPlayerIndex, short nGranulType)
        {
            djSetRwForwGranularityType(nPlayerIndex, nGranulType);
        }
        public void SetRewindOnStop(short nPlayerIndex, bool bRewind)
        {
            djSetRewindOnStop(nPlayerIndex, bRewind);
        }
        public void SetRewindOnEOF(short nPlayerIndex, bool bRewind)
        {
            djSetRewindOnEOF(nPlayerIndex, bRewind);
        }
        public uint SetSmoothingTimeLength(short nPlayerIndex, int nTimeLength)
        {
            return (uint)djSetSmoothingTimeLength(nPlayerIndex, nTimeLength);
        }
        public uint SetSmoothingTimeLength2(short nPlayerIndex, int nTimeLengthOnPlay, int nTimeLengthOnStop)
        {
            return (uint)djSetSmoothingTimeLength2(nPlayerIndex, nTimeLengthOnPlay, nTimeLengthOnStop);
        }
        public short SetBufferLength(short nNewValue)
        {
            return djSetBufferLength(nNewValue);
        }
        public void SetControlHwnd(int hWnd)
        {
            djSetControlHwnd(hWnd);
        }
        public void SetCheckOutputDevicesLatency(bool bNewValue)
        {
            djSetCheckOutputDevicesLatency(bNewValue);
        }
        public short GetOutputDeviceLatency(short nOutput)
        {
            return djGetOutputDeviceLatency(nOutput);
        }
        public short GetOutputDeviceMinBufferLength(short nOutput)
        {
            return djGetOutputDeviceMinBufferLength(nOutput);
        }
        public short AddFader(short nFaderID, short nFirstPlayerID)
        {
            return djAddFader(nFaderID, nFirstPlayerID);
        }
        public short GetFadersCount()
        {
            return djGetFadersCount();
        }
        public int GetFaderConfigDotNet(short nFaderID, FADER_DESC config)
        {
            return djGetFaderConfigDotNet(nFaderID, config);
        }
        public uint SetFaderConfig(short nPlayerIndex, FADER_DESC config)
        {
            return (uint)djSetFaderConfig(nPlayerIndex, config);
        }
        public short GetOutputDevice(short nPlayerIndex)
        {
            return djGetOutputDevice(nPlayerIndex);
        }
        public short ChangeOutputDevice(short nPlayerIndex, short nOutput)
        {
            return djChangeOutputDevice(nPlayerIndex, nOutput);
        }
        public uint GetFileType(short nPlayerIndex)
        {
            return (uint)djGetFileType(nPlayerIndex);
        }
        public uint AnalyzeFile(short nPlayerIndex)
        {
            return (uint)djAnalyzeFile(nPlayerIndex);
        }
        public uint GetFileNumericInfo(short nPlayerIndex, int nInfoCode)
        {
            return (uint)djGetFileNumericInfo(nPlayerIndex, nInfoCode);
        }
        public uint GetFileStringInfoDotNet(short nPlayerIndex, int nInfoCode, char[] pBuffer, uint lenBuffer)
        {
            return (uint)djGetFileStringInfoDotNet(nPlayerIndex, nInfoCode, pBuffer, lenBuffer);
        }
        public short LoadSound(short nPlayerIndex, string strPathname)
        {
            return (short)djLoadSound(nPlayerIndex, strPathname);
        }
        public short LoadSoundFast(short nPlayerIndex, string strPathname)
        {
            return (short)djLoadSoundFast(nPlayerIndex, strPathname);
        }
        public short LoadSoundForMixing(short nPlayerIndex, string strPathname)
        {
            return (short)djLoadSoundForMixing(nPlayerIndex, strPathname);
        }
        public short LoadSoundFastForMixing(short nPlayerIndex, string strPathname)
        {
            return (short)djLoadSoundFastForMixing(nPlayerIndex, strPathname);
        }
        public short LoadSoundInMonoForMixing(short nPlayerIndex, string strPathname)
        {
            return (short)djLoadSoundInMonoForMixing(nPlayerIndex, strPathname);
        }
        public short LoadSoundInMonoFastForMixing(short nPlayerIndex, string strPathname)
        {
            return (short)djLoadSoundInMonoFastForMixing(nPlayerIndex, strPathname);
        }
        public short LoadSoundInMono(short nPlayerIndex, string strPathname)
        {
            return (short)djLoadSoundInMono(nPlayerIndex, strPathname);
        }
        public short LoadSoundInMonoFast(short nPlayerIndex, string strPathname)
        {
            return (short)djLoadSoundInMonoFast(nPlayerIndex, strPathname);
        }
        public uint LoadSoundFromMemoryForMixing(short nPlayerIndex, byte[] pBuffer, int lenBuffer)
        {
            return (uint)djLoadSoundFromMemoryForMixing(nPlayerIndex, pBuffer, lenBuffer);
        }
        public uint LoadSoundFromMemoryForMixing(short nPlayerIndex, IntPtr pBuffer, int lenBuffer)
        {
            return (uint)djLoadSoundFromMemoryForMixing(nPlayerIndex, pBuffer, lenBuffer);
        }
        public uint LoadSoundFromMemory(short nPlayerIndex, byte[] pBuffer, int lenBuffer)
        {
            return (uint)djLoadSoundFromMemory(nPlayerIndex, pBuffer, lenBuffer);
        }
        public uint LoadSoundFromMemory(short nPlayerIndex, IntPtr pBuffer, int lenBuffer)
        {
            return (uint)djLoadSoundFromMemory(nPlayerIndex, pBuffer, lenBuffer);
        }
        public uint LoadSoundFastFromMemoryForMixing(short nPlayerIndex, byte[] pBuffer, int lenBuffer)
        {
            return (uint)djLoadSoundFastFromMemoryForMixing(nPlayerIndex, pBuffer, lenBuffer);
        }
        public uint LoadSoundFastFromMemoryForMixing(short nPlayerIndex, IntPtr pBuffer, int lenBuffer)
        {
            return (uint)djLoadSoundFastFromMemoryForMixing(nPlayerIndex, pBuffer, lenBuffer);
        }
        public uint LoadSoundFastFromMemory(short nPlayerIndex, byte[] pBuffer, int lenBuffer)
        {
            return (uint)djLoadSoundFastFromMemory(nPlayerIndex, pBuffer, lenBuffer);
        }
        public uint LoadSoundFastFromMemory(short nPlayerIndex, IntPtr pBuffer, int lenBuffer)
        {
            return (uint)djLoadSoundFastFromMemory(nPlayerIndex, pBuffer, lenBuffer);
        }
        public short LoadEncryptedSoundForMixing(short nPlayerIndex, string strPathname, string strPassword)
        {
            return (short)djLoadEncryptedSoundForMixing(nPlayerIndex, strPathname, strPassword);
        }
        public short LoadEncryptedSound(short nPlayerIndex, string strPathname, string strPassword)
        {
            return (short)djLoadEncryptedSound(nPlayerIndex, strPathname, strPassword);
        }
        public short LoadEncryptedSoundSyncForMixing(short nPlayerIndex, string strPathname, string strPassword)
        {
            return (short)djLoadEncryptedSoundSyncForMixing(nPlayerIndex, strPathname, strPassword);
        }
        public short LoadEncryptedSoundSync(short nPlayerIndex, string strPathname, string strPassword)
        {
            return (short)djLoadEncryptedSoundSync(nPlayerIndex, strPathname, strPassword);
        }
        public short LoadSoundSyncForMixing(short nPlayerIndex, string strPathname)
        {
            return (short)djLoadSoundSyncForMixing(nPlayerIndex, strPathname);
        }
        public short LoadSoundSync(short nPlayerIndex, string strPathname)
        {
            return (short)djLoadSoundSync(nPlayerIndex, strPathname);
        }
        public uint LoadSoundFromMemorySync(short nPlayerIndex, byte[] pBuffer, int lenBuffer, bool bForMixing)
        {
            return (uint)djLoadSoundFromMemorySync(nPlayerIndex, pBuffer, lenBuffer, bForMixing);
        }
        public uint LoadSoundFromMemorySync(short nPlayerIndex, IntPtr pBuffer, int lenBuffer, bool bForMixing)
        {
            return (uint)djLoadSoundFromMemorySync(nPlayerIndex, pBuffer, lenBuffer, bForMixing);
        }
        public short PlaySound(short nPlayerIndex, bool bLoop)
        {
            return (short)djPlaySound(nPlayerIndex, bLoop);
        }
        public uint PlaySoundFromTo(short nPlayerIndex, int nMsFrom, int nMsTo, int nLoopCount)
        {
            return (uint)djPlaySoundFromTo(nPlayerIndex, nMsFrom, nMsTo, nLoopCount);
        }
        public uint EnableLoop(short nPlayerIndex, int nMsFrom, int nMsTo, int nLoopCount)
        {
            return (uint)djEnableLoop(nPlayerIndex, nMsFrom, nMsTo, nLoopCount);
        }
        public uint RemoveLoop(short nPlayerIndex)
        {
            return (uint)djRemoveLoop(nPlayerIndex);
        }
        public uint SeekSound(short nPlayerIndex, uint nMilliSec)
        {
            return (uint)djSeekSound(nPlayerIndex, nMilliSec);
        }
        public uint SeekSoundDouble(short nPlayerIndex, double fAmount)
        {
            return (uint)djSeekSoundDouble(nPlayerIndex, fAmount);
        }
        public uint SeekSoundWithFader(short nPlayerIndex, uint nMilliSec)
        {
            return (uint)djSeekSoundWithFader(nPlayerIndex, nMilliSec);
        }
        public uint PauseSound(short nPlayerIndex)
        {
            return (uint)djPauseSound(nPlayerIndex);
        }
        public uint ResumeSound(short nPlayerIndex)
        {
            return (uint)djResumeSound(nPlayerIndex);
        }
        public uint RewindSound(short nPlayerIndex)
        {
            return (uint)djRewindSound(nPlayerIndex);
        }
        public uint RewindSoundWithFader(short nPlayerIndex)
        {
            return (uint)djRewindSoundWithFader(nPlayerIndex);
        }
        public uint ForwardSound(short nPlayerIndex)
        {
            return (uint)djForwardSound(nPlayerIndex);
        }
        public uint ForwardSoundWithFader(short nPlayerIndex)
        {
            return (uint)djForwardSoundWithFader(nPlayerIndex);
        }
        public uint StopSound(short nPlayerIndex)
        {
            return (uint)djStopSound(nPlayerIndex);
        }
        public uint CloseSound(short nPlayerIndex)
        {
            return (uint)djCloseSound(nPlayerIndex);
        }
        public uint GetSoundDuration (short nPlayerIndex)
        {
            return (uint)djGetSoundDuration (nPlayerIndex);
        }
        public uint GetSoundOriginalDuration (short nPlayerIndex)
        {
            return (uint)djGetSoundOriginalDuration (nPlayerIndex);
        }
        public uint GetFormattedSoundDuration (short nPlayerIndex, char[] pBuffer, uint lenBuffer)
        {
            return (uint)djGetFormattedSoundDuration (nPlayerIndex, pBuffer, lenBuffer);
        }
        public uint GetFormattedSoundOriginalDuration (short nPlayerIndex, char[] pBuffer, uint lenBuffer)
        {
            return (uint)djGetFormattedSoundOriginalDuration (nPlayerIndex, pBuffer, lenBuffer);
        }
        public uint GetStatus(short nPlayerIndex)
        {
            return (uint)djGetStatus(nPlayerIndex);
        }
        public uint GetMp3CurrentFrame(short nPlayerIndex)
        {
            return (uint)djGetMp3CurrentFrame(nPlayerIndex);
        }
        public uint GetCurrentPos(short nPlayerIndex)
        {
            return (uint)djGetCurrentPos(nPlayerIndex);
        }
        public uint GetCurrentPosString(short nPlayerIndex, bool bShowHour, bool bShowMs, char[] pBuffer, uint lenBuffer)
        {
            return (uint)djGetCurrentPosString(nPlayerIndex, bShowHour, bShowMs, pBuffer, lenBuffer);
        }
        public uint GetCurrentPosRatio(short nPlayerIndex)
        {
            return (uint)djGetCurrentPosRatio(nPlayerIndex);
        }
        public uint GetCurrentPosRatioString(short nPlayerIndex, bool bShowHour, bool bShowMs, char[] pBuffer, uint lenBuffer)
        {
            return (uint)djGetCurrentPosRatioString(nPlayerIndex, bShowHour, bShowMs, pBuffer, lenBuffer);
        }
        public short GetCurrentPosElement(short nPlayerIndex, short nElement)
        {
            return (short)djGetCurrentPosElement(nPlayerIndex, nElement);
        }
        public float GetCurrentPercentage(short nPlayerIndex)
        {
            return djGetCurrentPercentage(nPlayerIndex);
        }
        public short GetOutputsCount()
        {
            return djGetOutputsCount();
        }
        public uint GetOutputDescDotNet(short nOutputIndex, char[] pBuffer, uint lenBuffer)
        {
            return (uint)djGetOutputDescDotNet(nOutputIndex, pBuffer, lenBuffer);
        }
        public uint GetOutputUniqueIDDotNet(short nOutputIndex, char[] pBuffer, uint lenBuffer)
        {
            return (uint)djGetOutputUniqueIDDotNet(nOutputIndex, pBuffer, lenBuffer);
        }
        public short GetMixersCount()
        {
            return djGetMixersCount();
        }
        public uint GetMixerDescDotNet(short nMixerIndex, char[] pBuffer, uint lenBuffer)
        {
            return (uint)djGetMixerDescDotNet(nMixerIndex, pBuffer, lenBuffer);
        }
        public short GetMixerVolume(short nMixerIndex, short nVolumeType)
        {
            return djGetMixerVolume(nMixerIndex, nVolumeType);
        }
        public short SetMixerVolume(short nMixerIndex, short nVolumeType, short nNewVolume)
        {
            return djSetMixerVolume(nMixerIndex, nVolumeType, nNewVolume);
        }
        public short GetMixerMute(short nMixerIndex, short nVolumeType)
        {
            return (short)djGetMixerMute(nMixerIndex, nVolumeType);
        }
        public short SetMixerMute(short nMixerIndex, short nVolumeType, bool bMute)
        {
            return (short)djSetMixerMute(nMixerIndex, nVolumeType, bMute);
        }
        public float GetPlayerVolume(short nPlayerIndex, short nScaleType)
        {
            return djGetPlayerVolume(nPlayerIndex, nScaleType);
        }
        public short SetPlayerVolume(short nPlayerIndex, float fNewVolume, short nScaleType)
        {
            return djSetPlayerVolume(nPlayerIndex, fNewVolume, nScaleType);
        }
        public short GetPlayerBalance(short nPlayerIndex)
        {
            return djGetPlayerBalance(nPlayerIndex);
        }
        public short SetPlayerBalance(short nPlayerIndex, short nNewBalance)
        {
            return djSetPlayerBalance(nPlayerIndex, nNewBalance);
        }
        public short GetPlayerBalanceFloat(short nPlayerIndex, ref float fBalance)
        {
            return djGetPlayerBalanceFloat(nPlayerIndex, ref fBalance);
        }
        public short SetPlayerBalanceFloat(short nPlayer, float fNewBalance)
        {
            return djSetPlayerBalanceFloat(nPlayer, fNewBalance);
        }
        // DS
        public bool IsWmaAvailable()
        {
            return djIsWmaAvailable();
        }
        public bool IsEaxAvailable(short nPlayerIndex)
        {
            return djIsEaxAvailable(nPlayerIndex);
        }
        public bool IsEaxAvailableOnOutput (int nOutputIndex)
        {
            return djIsEaxAvailableOnOutput (nOutputIndex);
        }
        public bool IsDX8Available(short nPlayerIndex)
        {
            return djIsDX8Available(nPlayerIndex);
        }
        public short SetEAXEffect(short nPlayerIndex, short nEffect)
        {
            return djSetEAXEffect(nPlayerIndex, nEffect);
        }
        public short GetDirectXEffect(short nPlayerIndex, short nEffect)
        {
            return djGetDirectXEffect(nPlayerIndex, nEffect);
        }
        public short SetDirectXEffect(short nPlayerIndex, short nEffect, bool bSet)
        {
            return djSetDirectXEffect(nPlayerIndex, nEffect, bSet);
        }
        public short GetDMOChorusParameters(short nPlayerIndex, ref EffectsChorus_DLL desc)
        {
            return djGetDMOChorusParameters(nPlayerIndex, ref desc);
        }
        public short GetDMOCompressorParameters(short nPlayerIndex, ref EffectsCompressor_DLL desc)
        {
            return djGetDMOCompressorParameters(nPlayerIndex, ref desc);
        }
        public short GetDMODistortionParameters(short nPlayerIndex, ref EffectsDistortion_DLL desc)
        {
            return djGetDMODistortionParameters(nPlayerIndex, ref desc);
        }
        public short GetDMOEchoParameters(short nPlayerIndex, ref EffectsEcho_DLL desc)
        {
            return djGetDMOEchoParameters(nPlayerIndex, ref desc);
        }
        public short GetDMOFlangerParameters(short nPlayerIndex, ref EffectsFlanger_DLL desc)
        {
            return djGetDMOFlangerParameters(nPlayerIndex, ref desc);
        }
        public short GetDMOGargleParameters(short nPlayerIndex, ref EffectsGargle_DLL desc)
        {
            return djGetDMOGargleParameters(nPlayerIndex, ref desc);
        }
        public short GetDMOParamEqParameters(short nPlayerIndex, ref EffectsParamEq_DLL desc)
        {
            return djGetDMOParamEqParameters(nPlayerIndex, ref desc);
        }
        public short GetDMOI3DL2Parameters(short nPlayerIndex, ref EffectsInteractive3DLevel2Reverb_DLL desc)
        {
            return djGetDMOI3DL2Parameters(nPlayerIndex, ref desc);
        }
        public short GetDMOWavesReverbParameters(short nPlayerIndex, ref EffectsWavesReverb_DLL desc)
        {
            return djGetDMOWavesReverbParameters(nPlayerIndex, ref desc);
        }
        public short SetDMOChorusParameters(short nPlayerIndex, ref EffectsChorus_DLL desc)
        {
            return djSetDMOChorusParameters(nPlayerIndex, ref desc);
        }
        public short SetDMOCompressorParameters(short nPlayerIndex, ref EffectsCompressor_DLL desc)
        {
            return djSetDMOCompressorParameters(nPlayerIndex, ref desc);
        }
        public short SetDMODistortionParameters(short nPlayerIndex, ref EffectsDistortion_DLL desc)
        {
            return djSetDMODistortionParameters(nPlayerIndex, ref desc);
        }
        public short SetDMOEchoParameters(short nPlayerIndex, ref EffectsEcho_DLL desc)
        {
            return djSetDMOEchoParameters(nPlayerIndex, ref desc);
        }
        public short SetDMOFlangerParameters(short nPlayerIndex, ref EffectsFlanger_DLL desc)
        {
            return djSetDMOFlangerParameters(nPlayerIndex, ref desc);
        }
        public short SetDMOGargleParameters(short nPlayerIndex, ref EffectsGargle_DLL desc)
        {
            return djSetDMOGargleParameters(nPlayerIndex, ref desc);
        }
        public short SetDMOParamEqParameters(short nPlayerIndex, ref EffectsParamEq_DLL desc)
        {
            return djSetDMOParamEqParameters(nPlayerIndex, ref desc);
        }
        public short SetDMOI3DL2Parameters(short nPlayerIndex, ref EffectsInteractive3DLevel2Reverb_DLL desc)
        {
            return djSetDMOI3DL2Parameters(nPlayerIndex, ref desc);
        }
        public short SetDMOWavesReverbParameters(short nPlayerIndex, ref EffectsWavesReverb_DLL desc)
        {
            return djSetDMOWavesReverbParameters(nPlayerIndex, ref desc);
        }
        public short SetEqualizerBand(short nPlayerIndex, short nBandIndex, uint dwFrequency, float fBandwidth, bool bSet)
        {
            return djSetEqualizerBand(nPlayerIndex, nBandIndex, dwFrequency, fBandwidth, bSet);
        }
        public short RemoveEqualizerBand(short nPlayerIndex, short nBandIndex)
        {
            return djRemoveEqualizerBand(nPlayerIndex, nBandIndex);
        }
        public short SetEqualizerBandGain(short nPlayerIndex, short nBandIndex, float fGainDecibel)
        {
            return djSetEqualizerBandGain(nPlayerIndex, nBandIndex, fGainDecibel);
        }
        public short SetEqualizerBandAndGain(short nPlayerIndex, short nBandIndex, uint dwFrequency, float fBandwidth, float fGainDecibel, bool bSet)
        {
            return djSetEqualizerBandAndGain(nPlayerIndex, nBandIndex, dwFrequency, fBandwidth, fGainDecibel, bSet);
        }
        // end DS
        public uint LoadInternetStream(short nPlayerIndex, string strPathname)
        {
            return (uint)djLoadInternetStream(nPlayerIndex, strPathname);
        }
        public uint GetTagStringDotNet(short nPlayerIndex, short nTagType, short nStringIndex, char[] pBuffer, uint lenBuffer)
        {
            return (uint)djGetTagStringDotNet(nPlayerIndex, nTagType, nStringIndex, pBuffer, lenBuffer);
        }
        public uint IsFromInternet(short nPlayerIndex)
        {
            return (uint)djIsFromInternet(nPlayerIndex);
        }
        public uint IsShoutcast(short nPlayerIndex)
        {
            return (uint)djIsShoutcast(nPlayerIndex);
        }
        public uint IsTagAvailable(short nPlayerIndex, short nTagType)
        {
            return (uint)djIsTagAvailable(nPlayerIndex, nTagType);
        }
        public void AnalizeId3v1Tag(short nPlayerIndex)
        {
            djAnalizeId3v1Tag(nPlayerIndex);
        }
        public short PlayListSetForMixing(short nPlayerIndex, bool bForMixing)
        {
            return djPlayListSetForMixing(nPlayerIndex, bForMixing);
        }
        public short PlayListSetMode(short nPlayerIndex, short nMode)
        {
            return djPlayListSetMode(nPlayerIndex, nMode);
        }
        public short PlayListLoad(short nPlayerIndex, string strPathname, short nMode)
        {
            return djPlayListLoad(nPlayerIndex, strPathname, nMode);
        }
        public short PlayListLoadSync(short nPlayerIndex, string strPathname, short nMode)
        {
            return djPlayListLoadSync(nPlayerIndex, strPathname, nMode);
        }
        public short PlayListSave(short nPlayerIndex, string strPathname, short nFormat)
        {
            return djPlayListSave(nPlayerIndex, strPathname, nFormat);
        }
        public short PlayListSaveAutomation(short nPlayerIndex, string strPathname, short nPosUnit, short nScaleType)
        {
            return djPlayListSaveAutomation(nPlayerIndex, strPathname, nPosUnit, nScaleType);
        }
        public short PlayListGetCount(short nPlayerIndex)
        {
            return djPlayListGetCount(nPlayerIndex);
        }
        public uint PlayListGetItemStringDotNet(short nPlayerIndex, short nItem, short nString, char[] pBuffer, uint lenBuffer)
        {
            return (uint)djPlayListGetItemStringDotNet(nPlayerIndex, nItem, nString, pBuffer, lenBuffer);
        }
        public short PlayListGetItemStringDotNetW(short nPlayerIndex, short nItem, short nString, char[] pBuffer, uint lenBuffer)
        {
            return (short)djPlayListGetItemStringDotNetW(nPlayerIndex, nItem, nString, pBuffer, lenBuffer);
        }
        public short PlayListAddItem(short nPlayerIndex, string strPathname, short nIndex)
        {
            return (short)djPlayListAddItem(nPlayerIndex, strPathname, nIndex);
        }
        public short PlayListAddItemEx(short nPlayerIndex, string strPathname, short nIndex, short nItemType)
        {
            return (short)djPlayListAddItemEx(nPlayerIndex, strPathname, nIndex, nItemType);
        }
        public short PlayListRemoveItem(short nPlayerIndex, short nIndex)
        {
            return (short)djPlayListRemoveItem(nPlayerIndex, nIndex);
        }
        public short PlayListMoveItem(short nPlayerIndex, short nOldIndex, short nNewIndex)
        {
            return djPlayListMoveItem(nPlayerIndex, nOldIndex, nNewIndex);
        }
        public short PlayListExecute(short nPlayerIndex, short bFromBegin)
        {
            return djPlayListExecute(nPlayerIndex, bFromBegin);
        }
        public short PlayListExecAt(short nPlayerIndex, short nIndex)
        {
            return djPlayListExecAt(nPlayerIndex, nIndex);
        }
        public short PlayListExecNext(short nPlayerIndex)
        {
            return djPlayListExecNext(nPlayerIndex);
        }
        public short PlayListExecPrev(short nPlayerIndex)
        {
            return djPlayListExecPrev(nPlayerIndex);
        }
        public short PlayListStop(short nPlayerIndex, short bStopCurrSound)
        {
            return djPlayListStop(nPlayerIndex, bStopCurrSound);
        }
        public short PlayListSetLoop(short nPlayerIndex, bool bLoop)
        {
            return djPlayListSetLoop(nPlayerIndex, bLoop);
        }
        public short PlayListSetShuffle(short nPlayerIndex, bool bShuffle)
        {
            return djPlayListSetShuffle(nPlayerIndex, bShuffle);
        }
        public int GetMp3Tag2Size(short nPlayerIndex)
        {
            return djGetMp3Tag2Size(nPlayerIndex);
        }
        public uint GetMp3Tag2DataDotNet(short nPlayerIndex, byte[] pBuffer, int lenBuffer)
        {
            return (uint)djGetMp3Tag2DataDotNet(nPlayerIndex, pBuffer, lenBuffer);
        }
        public uint GetMp3Tag2DataDotNet(short nPlayerIndex, IntPtr pBuffer, int lenBuffer)
        {
            return (uint)djGetMp3Tag2DataDotNet(nPlayerIndex, pBuffer, lenBuffer);
        }
        public float GetTempoPerc(short nPlayerIndex)
        {
            return djGetTempoPerc(nPlayerIndex);
        }
        public short SetTempoPerc(short nPlayerIndex, float fTempoPerc)
        {
            return djSetTempoPerc(nPlayerIndex, fTempoPerc);
        }
        public float GetRatePerc(short nPlayerIndex)
        {
           return djGetRatePerc(nPlayerIndex);
        }
        public short SetRatePerc(short nPlayerIndex, float fRate)
        {
           return djSetRatePerc(nPlayerIndex, fRate);
        }
        public short GetPitch(short nPlayerIndex)
        {
           return djGetPitch(nPlayerIndex);
        }
        public short SetPitch(short nPlayerIndex, short nPitch)
        {
           return djSetPitch(nPlayerIndex, nPitch);
        }
        public float GetPitchFloat(short nPlayerIndex)
        {
           return djGetPitchFloat(nPlayerIndex);
        }
        public short SetPitchFloat(short nPlayerIndex, float fPitch)
        {
           return djSetPitchFloat(nPlayerIndex, fPitch);
        }
        public int GetSampleRate(short nPlayerIndex)
        {
           return djGetSampleRate(nPlayerIndex);
        }
        public short SetSampleRate(short nPlayerIndex, int nSampleRate)
        {
           return djSetSampleRate(nPlayerIndex, nSampleRate);
        }
	public uint GetSoundDurationForMix(short nPlayerIndex)
        {
           return (uint)djGetSoundDurationForMix(nPlayerIndex);
        }
	public uint GetFormattedSoundDurationForMix(short nPlayerIndex, char[] pBuffer, uint lenBuffer)
        {
           return (uint)djGetFormattedSoundDurationForMix(nPlayerIndex, pBuffer, lenBuffer);
        }
        public uint GetFormattedTime(short nPlayerIndex, uint nTimeInSec, char[] pBuffer, uint lenBuffer, bool bShowHour, bool bShowMs)
        {
           return (uint)djGetFormattedTime(nPlayerIndex, nTimeInSec, pBuffer, lenBuffer, bShowHour, bShowMs);
        }
        public uint CreateFeedback(short nPlayerIndex, short nFeedbackType, int hWndTarget)
        {
            return (uint)djCreateFeedback(nPlayerIndex, nFeedbackType, hWndTarget);
        }
        public uint CreateFeedbackEx(short nPlayerIndex, short nFeedbackType, int hWndParent, int nLeft, int nTop, int nWidth, int nHeight)
        {
            return (uint)djCreateFeedbackEx(nPlayerIndex, nFeedbackType, hWndParent, nLeft, nTop, nWidth, nHeight);
        }
        public uint ShowFeedback(short nPlayerIndex, short nFeedbackType, bool bShow)
        {
            return (uint)djShowFeedback(nPlayerIndex, nFeedbackType, bShow);
        }
        public uint ResizeFeedback(short nPlayerIndex, short nFeedbackType, uint nWidth, uint nHeight)
        {
            return (uint)djResizeFeedback(nPlayerIndex, nFeedbackType, nWidth, nHeight);
        }
        public uint SetFeedbackHwnd(short nPlayerIndex, short nFeedbackType, int hWndTarget)
        {
            return (uint)djSetFeedbackHwnd(nPlayerIndex, nFeedbackType, hWndTarget);
        }
        public uint GetConfigVuMeter(short nPlayerIndex, VU_PARAMS_DESC config)
        {
            return (uint)djGetConfigVuMeter(nPlayerIndex, config);
        }
        public uint SetConfigVuMeter(short nPlayerIndex, VU_PARAMS_DESC config)
        {
            return (uint)djSetConfigVuMeter(nPlayerIndex, config);
        }
        public uint GetConfigSpectrum(short nPlayerIndex, SPECTR_PARAMS_DESC config)
        {
            return (uint)djGetConfigSpectrum(nPlayerIndex, config);
        }
        public uint SetConfigSpectrum(short nPlayerIndex, SPECTR_PARAMS_DESC config)
        {
            return (uint)djSetConfigSpectrum(nPlayerIndex, config);
        }
        public uint GetConfigOscilloscope(short nPlayerIndex, OSCILL_PARAMS_DESC config)
        {
            return (uint)djGetConfigOscilloscope(nPlayerIndex, config);
        }
        public uint SetConfigOscilloscope(short nPlayerIndex, OSCILL_PARAMS_DESC config)
        {
            return (uint)djSetConfigOscilloscope(nPlayerIndex, config);
        }
        public uint GetConfigWaveform(short nPlayerIndex, WAVEFORM_DISPLAY_DESC config)
        {
            return (uint)djGetConfigWaveform(nPlayerIndex, config);
        }
        public uint SetConfigWaveform(short nPlayerIndex, WAVEFORM_DISPLAY_DESC config)
        {
            return (uint)djSetConfigWaveform(nPlayerIndex, config);
        }
        public uint GetConfigFaderDisplay(short nFaderIndex, FADER_DISPLAY_DESC config)
        {
            return (uint)djGetConfigFaderDisplay(nFaderIndex, config);
        }
        public uint SetConfigFaderDisplay(short nFaderIndex, FADER_DISPLAY_DESC config)
        {
            return (uint)djSetConfigFaderDisplay(nFaderIndex, config);
        }
        public void SetAutomaticBPM(bool bAutomatic)
        {
            djSetAutomaticBPM(bAutomatic);
        }
        public uint AnalyseSoundBPM(short nPlayerIndex)
        {
            return (uint)djAnalyseSoundBPM(nPlayerIndex);
        }
        public uint AddTrigger(short nPlayerIndex, short nTriggerID, int nTriggerPos)
        {
            return (uint)djAddTrigger(nPlayerIndex, nTriggerID, nTriggerPos);
        }
    }
}
