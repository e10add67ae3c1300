using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using Xunit;

// Start path rules of the program's own code: settings in the (emulated) registry, the trial
// record and the licence check, the update frequency and the update check's answer.
public class StartPathTests
{
    static string Name(int id) { return ResourceStrings.ResolveString(id); }

    // Runs the body with the given settings removed first and restored afterwards.
    static void WithSettings(Action body, params string[] names)
    {
        var saved = new object[names.Length];
        for (int i = 0; i < names.Length; i++) { saved[i] = RegistryHelper.GetRegistryValue(names[i]); RegistryHelper.DeleteRegistryValue(names[i]); }
        try { body(); }
        finally
        {
            for (int i = 0; i < names.Length; i++)
            {
                if (saved[i] == null) RegistryHelper.DeleteRegistryValue(names[i]); else RegistryHelper.SetRegistryValue(names[i], saved[i]);
            }
        }
    }

    [Fact]
    public void SettingsReadBackAndMissingOnesGiveTheDefault()
    {
        string name = "StartPathTests" + Guid.NewGuid().ToString("N");
        WithSettings(() =>
        {
            Assert.Null(RegistryHelper.GetRegistryValue(name));
            Assert.Equal("none", RegistryHelper.GetRegistryValueOrDefault(name, "none"));
            Assert.Equal(int.MaxValue, RegistryHelper.GetRegistryInt(name));
            RegistryHelper.SetRegistryValue(name, 42);
            Assert.Equal(42, RegistryHelper.GetRegistryInt(name));
            RegistryHelper.SetRegistryValue(name, "42");
            Assert.Equal("42", RegistryHelper.GetRegistryValue(name));
            Assert.Equal(int.MaxValue, RegistryHelper.GetRegistryInt(name));
        }, name);
    }

    [Fact]
    public void TrialRecordReadsBackOnlyWithItsKey()
    {
        string record = "1.2.3.4" + Name(-1285317469) + DateTime.Today.AddDays(30).ToOADate();
        string stored = TextCipher.Encrypt(record, Name(-1285317456));
        Assert.Equal(record, TextCipher.Decrypt(stored, Name(-1285317456)));
        Assert.NotEqual(record, TextCipher.Decrypt(stored, "another key"));
    }

    static bool CheckTrial(out int daysLeft, out bool licensed)
    {
        Type mainForm = typeof(UiHelper).Assembly.GetType("MainForm", true);
        object form = System.Runtime.Serialization.FormatterServices.GetUninitializedObject(mainForm);
        object[] args = new object[2];
        bool expired = (bool)mainForm.GetMethod("CheckTrial", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        daysLeft = (int)args[0];
        licensed = (bool)args[1];
        return expired;
    }

    [Fact]
    public void TrialRunsThirtyDaysThenExpiresAndNoKeyPasses()
    {
        WithSettings(() =>
        {
            int days; bool licensed;
            Assert.False(CheckTrial(out days, out licensed));
            Assert.False(CheckTrial(out days, out licensed));
            Assert.Equal(30, days);
            Assert.False(licensed);

            string version = FileVersionInfo.GetVersionInfo(typeof(UiHelper).Assembly.Location).ProductVersion;
            string record = new Version(version) + Name(-1285317469) + DateTime.Today.AddDays(-1).ToOADate();
            RegistryHelper.SetRegistryValue(Name(-1285317422), TextCipher.Encrypt(record, Name(-1285317456)));
            RegistryHelper.SetRegistryValue(Name(-1285317437), "ABCD-EFGH-IJKL-MNOP");
            Assert.True(CheckTrial(out days, out licensed));
            Assert.Equal(-1, days);
            Assert.False(licensed);
            Assert.False(UiHelper.IsRegistered());
        }, Name(-1285317422), Name(-1285317437));
    }

    [Fact]
    public void UpdateFrequencyIsReadFromItsStoredNumber()
    {
        string name = Name(-1285323370);
        WithSettings(() =>
        {
            using (var control = new UpdateControl()) Assert.Equal(UpdateFrequency.Prompt, control.Frequency);
            Assert.Equal(0, RegistryHelper.GetRegistryValue(name));
            RegistryHelper.SetRegistryValue(name, 1);
            using (var control = new UpdateControl()) Assert.Equal(UpdateFrequency.Automatic, control.Frequency);
            RegistryHelper.SetRegistryValue(name, 2);
            using (var control = new UpdateControl()) Assert.Equal(UpdateFrequency.nee, control.Frequency);
        }, name);
    }

    // The answer of the version check is a four-part version; a newer one raises the notice
    // MainForm.OnUpdateStatus downloads on, anything else raises Failed or UpToDate.
    static MessageKind AnswerVersionCheck(UpdateControl control, string answer)
    {
        string file = Path.GetTempFileName();
        File.WriteAllText(file, answer);
        var client = new WebClient();
        control.activeDownloads.Add(client, file);
        MessageKind raised = MessageKind.Status;
        UpdateControl.UpdateStatusHandler handler = (sender, kind, data) => raised = kind;
        control.AddStatusListener(handler);
        typeof(UpdateControl).GetMethod("OnDownloadCompleted", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(control, new object[] { client, new AsyncCompletedEventArgs(null, false, null) });
        control.RemoveStatusListener(handler);
        Assert.False(File.Exists(file));
        return raised;
    }

    [Fact]
    public void UpdateCheckAnswerRaisesTheNoticeMainFormHandles()
    {
        WithSettings(() =>
        {
            using (var control = new UpdateControl())
            {
                Assert.Equal(MessageKind.UpdateAvailable, AnswerVersionCheck(control, "99.0.0.0"));
                Assert.Equal("99.0.0.0", RegistryHelper.GetRegistryValue(Name(-1285323651)));
                Assert.Equal(MessageKind.UpToDate, AnswerVersionCheck(control, control.CurrentVersion.ToString()));
                Assert.Equal(MessageKind.Failed, AnswerVersionCheck(control, "1.2"));
            }
        }, Name(-1285323370), Name(-1285323651), Name(-1285323498));
    }
}
