using System;
using System.Configuration;
using System.IO;
using iTFF.WPF.CP;
using Xunit;

public class Smoke
{
    [Fact]
    public void Works()
    {
        Console.WriteLine(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
        Assert.Equal("http://127.0.0.1:18731/", ConfigurationManager.AppSettings["StandInServicesAddress"]);
        var server = new StandInServices.StandInServer("http://127.0.0.1:18731/", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data"));
        server.Start();
        iTFF.WPF.Tests.MonoServiceContracts.Register(typeof(iTFF.WPF.AWSECommerceService.AWSECommerceServicePortType), typeof(iTFF.WPF.LyricWikiService.LyricWikiPortType));
        var cp = new ArtworksControlPanel();
        var list = cp.GetArtworks("paper lanterns");
        Assert.Equal(2, list.Count);
        Assert.Equal("Night Ferry", list[1].Album);
        Assert.Contains("\r\nGO\r\n", iTFF.WPF.SQLCE.Scripts.Scripts.CreateSchema);
        var l = new iTFF.WPF.Model.Lyrics.LyricsWikiWebProvider().FetchLyricsResults("the paper lanterns", "harbour lights");
        Assert.Equal("Harbour Lights", l.Name);
        iTFF.WPF.Properties.Settings.Default.ArtworkAmazonLocale = "UK";
        try { cp.GetArtworks("x"); } catch (Exception e) { Console.WriteLine(e); }
        server.Dispose();
    }
}
