using System.ComponentModel.Composition.Hosting;
using Lanmerel.Keep.Windows.Contracts.VideoPlayer;
using Lanmerel.Keep.Windows.Plugins.CompleteView;
using Xunit;

public class CompleteViewPluginTests
{
    [Fact]
    public void PluginIsFoundThroughMefAsAVideoPlayerPlugin()
    {
        // A catalog of the whole assembly can't load Login's WPF base type under Mono. Disposing
        // the container disposes the plug-in, which must not need a video player that was never
        // shown.
        using (var container = new CompositionContainer(new TypeCatalog(typeof(CompleteViewPlugin))))
        {
            var plugin = container.GetExportedValue<IVideoPlayerPlugin>();

            Assert.IsType<CompleteViewPlugin>(plugin);
            Assert.Equal("CompleteView (Salient)", plugin.PluginName);
            Assert.Equal(PluginType.Video, plugin.PluginType);
        }
    }
}
