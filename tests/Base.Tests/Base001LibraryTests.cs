using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Xml;
using EvtaRix.NET.Base.Data.Oracle;
using EvtaRix.NET.Base.Data.Oracle.Schema;
using EvtaRix.NET.Base.Data.Schema;
using EvtaRix.NET.Base.Presenters;
using EvtaRix.NET.Base.Services;
using EvtaRix.NET.Base.View;
using Xunit;
using ParameterOverride = EvtaRix.NET.Base.Services.ServiceLocator.ParameterOverride;

namespace Base.Tests;

public class Base001LibraryTests
{
    private class PickingView : IOpenFileDialog
    {
        public string DefaultDirectory { get; set; }
        public string Filter { get; set; }
        public string Title { get; set; }
        public string FileName { get; set; }
        public int FilterIndex { get; set; }
        public void Init(IDialogPresenter presenter) { }
        public DialogResponse ShowAsDialog() { FileName = "/data/in/a.mol"; return DialogResponse.OK; }
        public void Dispose() { }
    }

    private class Settings : IDialogSettings
    {
        public string LastFolderDirectory { get; set; }
        public string LastOpenFileDirectory { get; set; }
        public string LastSaveFileDirectory { get; set; }
        public void Save() { }
    }

    private static TripleDESEncryptor TripleDes(string key) { return new TripleDESEncryptor { SecretKey = key, TrimEncryptedPrefixLength = null }; }

    [Fact]
    public void OracleConnectionKeepsItsEncryptedPasswordInXml()
    {
        var connection = new OracleConnectionInfo("Compounds", "scott", "secret12") { HostName = "db", Port = 1521, SID = "ORCL", SavePassword = true, EncryptPassword = true };
        var doc = new XmlDocument();
        XmlNode root = doc.AppendChild(doc.CreateElement("ConnectionInfos"));
        new OracleXmlDocumentConnectionInfoProvider(TripleDes("example-secret-key-24-ch")).SaveSpecificConnectionInfo(doc, root, connection);
        var read = new List<IConnectionInfo>();
        IoC.Instance.GetInstance<OracleXmlDocumentConnectionInfoProvider>(new ParameterOverride("encryptor", TripleDes("example-secret-key-24-ch"))).FillSpecificConnectionInfo(doc, read);

        Assert.DoesNotContain("secret12", doc.OuterXml);
        var oracle = Assert.IsType<OracleConnectionInfo>(Assert.Single(read));
        Assert.Equal(new object[] { "Compounds", "scott", "secret12", "db", 1521, "ORCL" }, new object[] { oracle.Name, oracle.Username, oracle.Password, oracle.HostName, oracle.Port, oracle.SID });
    }

    [Fact]
    public void WrongKeyGivesAnotherPasswordOrFails()
    {
        string encrypted = TripleDes("example-secret-key-24-ch").EncryptText("secret12");
        Assert.NotEqual("secret12", TripleDes("another-secret-key-24-ch").DecryptText(encrypted));
        // By default the first eight characters are taken for a prefix and trimmed.
        Assert.Equal("secret12", new TripleDESEncryptor { SecretKey = "example-secret-key-24-ch" }.DecryptText("prefix--" + encrypted));

        var des = new Encryptor { SecretKey = "8charkey", InitializationVector = new byte[8] };
        string desText = des.EncryptText("secret12");
        Assert.Equal("secret12", des.DecryptText(desText));
        des.SecretKey = "otherkey";
        Assert.ThrowsAny<CryptographicException>(() => des.DecryptText(desText));
    }

    [Fact]
    public void OpenFileDialogGoesThroughTheRegisteredPresenterAndRemembersTheFolder()
    {
        var settings = new Settings();
        IoC.Instance.RegisterInstance<IDialogSettings>(settings);
        IoC.Instance.RegisterInstance<IOpenFileDialog>(new PickingView());
        IoC.Instance.RegisterType<IOpenFileDialogPresenter, OpenFileDialogPresenter>();
        IOpenFileDialogViewProperty parameter = new OpenFileDialogParameter { Filter = "MDL (*.mol)|*.mol" };

        Assert.Equal(DialogResponse.OK, EvtaRix.NET.Base.Dialogs.Dialogs.ShowOpenFileDialog(ref parameter));
        Assert.Equal("/data/in/a.mol", parameter.FileName);
        Assert.Equal(Path.GetDirectoryName("/data/in/a.mol"), settings.LastOpenFileDirectory);
    }
}
