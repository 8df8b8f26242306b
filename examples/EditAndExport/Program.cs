/*
 * Main checks its arguments, starts the editor without playback, and runs each edit through Check,
 * which turns any failure into an exception that ends the run at that step. After editing, a loop
 * sets the encoder format and exports once per format, then reads back each written file's
 * duration and format.
 */
using System;
using System.IO;
using AudioSoundEditorApi;

// Loads a WAV file, keeps its first two seconds, reverses them, fades them in,
// exports the result as FLAC and as MP3, and prints what it reads back.
class Program
{
    static int Main(string[] args)
    {
        if (args.Length < 1)
        {
            Console.WriteLine("usage: EditAndExport.exe input.wav [output-folder]");
            return 1;
        }
        // With no second argument, output goes to the current directory.
        string strFolder = args.Length > 1 ? args[1] : ".";

        var editor = new AudioSoundEditorApiObj();
        Check(editor.InitEditorNoPlayback(), "InitEditorNoPlayback");
        Check(editor.LoadSound(args[0]), "LoadSound");
        Console.WriteLine("loaded {0}: {1} ms, {2} Hz, {3} channel(s)", args[0], editor.GetSoundDuration(),
            editor.GetFrequency(), editor.GetChannels());

        // Sounds of 2000 ms or less are kept whole.
        if (editor.GetSoundDuration() > 2000)
            Check(editor.ReduceToRange(0, 2000), "ReduceToRange");
        Check(editor.EffectsGet().ReverseApply(0, -1), "ReverseApply");
        // The fade runs after the reversal, so it shapes the first 500 ms of the reversed audio.
        Check(editor.EffectsGet().VolumeSlidingApply(0, 500, enumChannels.CHANNELS_BOTH, 0, 100, enumVolumeScales.SCALE_LINEAR), "VolumeSlidingApply");

        foreach (var format in new[] { enumEncodingFormats.ENCODING_FORMAT_FLAC, enumEncodingFormats.ENCODING_FORMAT_MP3 })
        {
            // The same format value picks the extension, so FLAC writes edited.flac and MP3 writes
            // edited.mp3.
            string strPathname = Path.Combine(strFolder, "edited." + (format == enumEncodingFormats.ENCODING_FORMAT_FLAC ? "flac" : "mp3"));
            editor.EncodeFormatsGet().FormatToUse = format;
            Check(editor.ExportToFile(0, 0, 0, 0, -1, strPathname), "ExportToFile " + strPathname);
            Console.WriteLine("wrote {0}: {1} ms, {2}", strPathname, editor.GetSoundFileDuration(strPathname),
                editor.SoundFileInfoGet(strPathname, enumSoundFileInfo.SOUNDFILE_INFO_FORMAT));
        }
        editor.Dispose();
        return 0;
    }

    static void Check(enumErrorCodes nResult, string strWhat)
    {
        if (nResult != enumErrorCodes.ERR_NOERROR)
            throw new InvalidOperationException(strWhat + " failed: " + nResult);
    }
}
