/*
 * Downloads one URL to a local file in 81920-byte reads, reporting progress as each read is
 * written.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace EvriTra.Cloud.Service.Installer.UI.Http;

public class FileDownloader
{
    /// <summary>
    /// Streams the file to path, reporting the fraction done (0 to 1) when the size is known, and
    /// 1 at the end.
    /// </summary>
    public async Task DownloadFileWithProgressAsync(string url, string path, IProgress<double> progress)
    {
        using var client = new HttpClient();
        // ResponseHeadersRead returns once the headers arrive, so the body is streamed below
        // rather than buffered whole.
        using var response = await client.GetAsync(url, HttpCompletionOption.ResponseHeadersRead);
        // A failed status throws here, before the target file is created.
        response.EnsureSuccessStatusCode();

        var total = response.Content.Headers.ContentLength;
        await using var source = await response.Content.ReadAsStreamAsync();
        await using var target = File.Create(path);

        var buffer = new byte[81920];
        long done = 0;
        int read;
        while ((read = await source.ReadAsync(buffer)) > 0)
        {
            await target.WriteAsync(buffer.AsMemory(0, read));
            done += read;
            // A missing or zero Content-Length skips the per-read reports; for example, 40960 of
            // 163840 bytes reports 0.25.
            if (total > 0)
                progress.Report((double)done / total.Value);
        }

        progress.Report(1);
    }
}
