/*
 * Exported through MEF, this loader returns the application model as one read-only stream opened
 * from the lsml file under the base directory's bin folder.
 */
using System.IO;
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Security.Cryptography;
using System.Diagnostics.CodeAnalysis;

[Export(typeof(Microsoft.LightSwitch.Model.IApplicationDefinitionLoaderService))]
public class ApplicationDefinitionLoader : Microsoft.LightSwitch.Model.IApplicationDefinitionLoaderService
{
    private const string AppDefinition = @"bin\ApplicationDefinition.lsml";

    public IEnumerable<Stream> LoadModelFragments()
    {
        List<Stream> list = new List<Stream>();
        // The list is built eagerly, so a missing file throws here on the call itself; the stream
        // is never disposed here, so the caller owns it.
        list.Add(File.OpenRead(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, AppDefinition)));
        return list;
    }
}
