using System.ComponentModel.Composition.Hosting;
using Lanmerel.Keep.Windows.Contracts.VideoPlayer;
using Lanmerel.Keep.Windows.Plugins.CompleteView;
using Xunit;

public class CompleteViewPluginTests
{
    [Fact]
    public void PluginIsFoundThroughMefAsAVideoPlayerPlugin()
    {
        // A catalog of the whole assembly can't load Login's WPF base type under Mono. The
        // container is not disposed: that disposes the plug-in, whose Dispose needs the video
        // player that ShowVideoPlayer (WPF) creates.
        var container = new CompositionContainer(new TypeCatalog(typeof(CompleteViewPlugin)));

        var plugin = container.GetExportedValue<IVideoPlayerPlugin>();

        Assert.IsType<CompleteViewPlugin>(plugin);
        Assert.Equal("CompleteView (Salient)", plugin.PluginName);
        Assert.Equal(PluginType.Video, plugin.PluginType);
    }
}
