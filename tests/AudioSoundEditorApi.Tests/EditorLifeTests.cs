using Xunit;

namespace AudioSoundEditorApi.Tests
{
    public class EditorLifeTests
    {
        [Fact]
        public void InitResetAndDispose()
        {
            var editor = new AudioSoundEditorApiObj();
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.InitEditor());
            Assert.NotEqual("", editor.GetEngineVersion());
            Assert.Equal(enumErrorCodes.ERR_NOERROR, editor.ResetControl());
            editor.Dispose();
        }
    }
}
