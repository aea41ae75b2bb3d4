/*
 * Exercises the parts of WcfApiService that need no signed-in account: the root listing and
 * service items, conversion of error responses, embedded icons, culture selection, Timeout, the
 * static Changes log and Cache, and the named-pipe framing of PipeHelper and PipeStream. The
 * instance field gives every test a new session. Changes and Cache are static and shared by all
 * sessions, so each test works under paths of its own below "znrm". The pipe tests put a writer on
 * one side and read through PipeStream on the other, checking a whole transfer, delivery split
 * into tiny reads, and a failure on the writing side.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Threading;
using WcfServiceLibrary;
using PipeStream = WcfServiceLibrary.PipeStream;
using Xunit;

namespace Tests
{
    [Collection("Servers")]
    public class CoreTests
    {
        WcfApiService service = new WcfApiService();

        [Fact]
        public void EnumOfTheRootListsTheThreeServices()
        {
            var resp = service.Enum(new string[0]);

            Assert.True(resp.IsOK);
            // The order of ids is part of what is checked, and the next line relies on index 1
            // being the mobile photos service.
            Assert.Equal(new[] { "znrm", "znrm_mobile_photos", "fb" }, resp.Result.Select(a => a.Id));
            Assert.Equal("Mobile Photos", resp.Result[1].DisplayName);
        }

        [Fact]
        public void GetOfAServiceAnswersItsItemAndAnUnknownOneNotFound()
        {
            var resp = service.Get(new[] { "fb" });
            Assert.Equal("Facebook", resp.Result.DisplayName);
            Assert.Equal(65u, resp.Result.AllowedOperations.CreateFolder.MaxLength);

            Assert.Equal(ErrorCode.NotFound, service.Get(new[] { "dropbox" }).Error.Code);
            Assert.Equal("Not found", service.Get(new[] { "dropbox" }).Error.Message);
        }

        [Fact]
        public void AnErrorResponseWithoutAResultConvertsToAResponseOfAValueType()
        {
            // An error response carries no result, so converting it to a value type leaves Result
            // at the type's default: false here, 0 for the int below.
            Response<bool> converted = new Response() { Error = Response<object>.NotAllowed.Error };
            Response<int> shared = Response<object>.NotFound;

            Assert.Equal(ErrorCode.NotAllowed, converted.Error.Code);
            Assert.False(converted.Result);
            Assert.Equal(ErrorCode.NotFound, shared.Error.Code);
            Assert.Equal(0, shared.Result);
        }

        [Fact]
        public void GetIconStreamReadsResxIconsAndNothingForAnUnknownId()
        {
            var resp = service.GetIconStream("resx:pwd");
            Assert.True(resp.IsOK);
            Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, resp.Result.Take(4));

            // An unknown resx name and an id without the resx: prefix both answer a null Result
            // instead of throwing.
            Assert.Null(service.GetIconStream("resx:nothing").Result);
            Assert.Null(service.GetIconStream("nothing").Result);
        }

        [Fact]
        public void SetCultureMapsTheLanguageToItsCultureElseEnglish()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                // de-AT is expected to come out as de-DE, and fr-FR below as en-US, so the
                // language is mapped to a culture rather than copied.
                Assert.True(service.SetCulture("de-AT").IsOK);
                service.Timeout(0);
                Assert.Equal("de-DE", Thread.CurrentThread.CurrentCulture.Name);

                service.SetCulture("fr-FR");
                service.Timeout(0);
                Assert.Equal("en-US", Thread.CurrentThread.CurrentUICulture.Name);
            }
            finally
            {
                // Restores both thread cultures, which a failing assert would otherwise leave
                // changed for later tests on this thread.
                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = culture;
            }
        }

        [Fact]
        public void TimeoutWaitsAndAnswersOK()
        {
            var watch = Stopwatch.StartNew();
            Assert.True(service.Timeout(200).IsOK);
            // Allows 10 ms under the requested 200 for timer granularity.
            Assert.True(watch.ElapsedMilliseconds >= 190);
        }

        [Fact]
        public void GetChangesAnswersTheChangesBelowAPathSinceATime()
        {
            // Only entries recorded after this moment can match, so changes logged by earlier
            // tests are left out.
            var time = DateTime.Now.Ticks;
            WcfApiService.Changes.Add(new[] { "znrm", "1", "2" }, ItemType.Folder, ChangeType.Rename, "new");
            WcfApiService.Changes.Add(new[] { "znrm", "1", "2", "3", "4" }, ItemType.File, ChangeType.Delete);

            // Both changes lie below znrm/1. Only the rename at znrm/1/2, a direct child of the
            // asked path, is expected. The delete at znrm/1/2/3/4 lies deeper and is expected in
            // neither query.
            var changes = service.GetChanges(new[] { "znrm", "1" }, time, ItemType.All);
            Assert.Equal(ChangeType.Rename, changes.Single().ChangeType);
            Assert.Equal("new", changes.Single().Arg);
            Assert.Empty(service.GetChanges(new[] { "znrm", "1" }, time, ItemType.File));
            // A start one tick past now falls after both entries, so nothing is returned.
            Assert.Empty(service.GetChanges(new[] { "znrm", "1" }, DateTime.Now.Ticks + 1, ItemType.All));
        }

        [Fact]
        public void RemoveFromCacheDropsTheItemAndWhatIsBelowIt()
        {
            var folder = new[] { "znrm", "7", "8" };
            // Id 8 is expected back from Get, so Get is answered from the entry added here.
            WcfApiService.Cache.Add(folder, new Item { Id = "8" });
            WcfApiService.Cache.Add(Helper.PathAdd(folder, "1"), new Item { Id = "1", Index = 0 });
            Assert.Equal("8", service.Get(folder).Result.Id);
            // The child with Index 0 makes the folder's listing known, and Enum of the cache
            // answers it as a one-item list.
            Assert.Single(WcfApiService.Cache.Enum(folder));

            service.RemoveFromCache(folder);

            Assert.Null(WcfApiService.Cache.Get(folder));
            // After removal, both the folder's own entry and the listing of its children are gone.
            Assert.Null(WcfApiService.Cache.Enum(folder));
        }

        [Fact]
        public void CacheKnowsAListingOnlyWhileAllItsNumberedChildrenStand()
        {
            var folder = new[] { "znrm", "5" };
            // Indexes 0 and 1 number the listing of znrm/5. The entry x sits one level deeper,
            // below a.
            WcfApiService.Cache.Add(Helper.PathAdd(folder, "a"), new Item { Id = "a", Index = 0, Type = ItemType.Folder });
            WcfApiService.Cache.Add(Helper.PathAdd(folder, "b"), new Item { Id = "b", Index = 1, Type = ItemType.File });
            WcfApiService.Cache.Add(new[] { "znrm", "5", "a", "x" }, new Item { Id = "x" });

            // Enum answers from the cached listing and filters it by type, so only the file b
            // remains.
            Assert.Equal(new[] { "b" }, service.Enum(folder, ItemType.File).Result.Select(a => a.Id));

            WcfApiService.Cache.Remove(Helper.PathAdd(folder, "a"));
            // Removing the numbered child a makes the whole listing unknown and drops what lies
            // below a, while b itself stays.
            Assert.Null(WcfApiService.Cache.Enum(folder));
            Assert.Null(WcfApiService.Cache.Get(new[] { "znrm", "5", "a", "x" }));
            // Remove(null) is expected neither to throw nor to clear other entries.
            WcfApiService.Cache.Remove(null);
            Assert.NotNull(WcfApiService.Cache.Get(Helper.PathAdd(folder, "b")));
        }

        [Fact]
        public void TestServiceAnswersItsThreeOperations()
        {
            var test = new TestService();
            Assert.Equal("You entered: 5", test.GetData(5));
            Assert.Equal(5, test.Add(2, 3));
            Assert.Equal("aSuffix", test.GetDataUsingDataContract(new CompositeType { BoolValue = true, StringValue = "a" }).StringValue);
            Assert.Equal("a", test.GetDataUsingDataContract(new CompositeType { StringValue = "a" }).StringValue);
            Assert.Throws<ArgumentNullException>(() => test.GetDataUsingDataContract(null));
        }

        [Fact]
        public void PipeHelperWritesAStreamThatPipeStreamReads()
        {
            // The values cycle through 0..255, so a misplaced or dropped chunk changes the content
            // and fails the equality check.
            var bytes = Enumerable.Range(0, 200000).Select(a => (byte)a).ToArray();
            // The write thread answers the name of a pipe it serves. The client connects by that
            // name and reads the framed stream.
            var name = PipeHelper.CreatePipeWriteThread(new MemoryStream(bytes), new Logger());

            using (var pipe = new NamedPipeClientStream(".", name, PipeDirection.InOut))
            {
                pipe.Connect(5000);
                var stream = new PipeStream(pipe);
                // Length is known before any data is read, so the writer sends the size ahead of
                // the content.
                Assert.Equal(bytes.Length, stream.Length);
                Assert.Equal(bytes, Helper.StreamToArray(stream));
            }
        }

        [Fact]
        public void PipeStreamReadsADataPacketThatThePipeHandsOnInPieces()
        {
            // Frames two writes into a memory stream with PipeStream, then appends the EOF packet
            // by hand as a four-byte int, as WritePipe in the other tests also does.
            var framed = new MemoryStream();
            var writer = new PipeStream(framed);
            writer.Write(new byte[] { 1, 2, 3, 4, 5 }, 0, 5);
            writer.Write(new byte[] { 6 }, 0, 1);
            new BinaryWriter(framed).Write((int)PipeStream.PacketType.EOF);

            // TrickleStream hands on at most two bytes a read, so packet headers and payloads
            // arrive split and PipeStream has to keep reading until each part is whole. The two
            // writes come out as one run of six bytes.
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6 }, Helper.StreamToArray(new PipeStream(new TrickleStream(framed.ToArray()))));
        }

        [Fact]
        public void PipeHelperSendsAReadFailureAsAnError()
        {
            var name = PipeHelper.CreatePipeWriteThread(new FailingStream(), new Logger());

            using (var pipe = new NamedPipeClientStream(".", name, PipeDirection.InOut))
            {
                pipe.Connect(5000);
                // The IOException on the writing side reaches the reader as a plain Exception with
                // the same message.
                var error = Assert.Throws<Exception>(() => Helper.StreamToArray(new PipeStream(pipe)));
                Assert.Equal("disk gone", error.Message);
            }
        }

        /// <summary>
        /// A pipe that hands on at most two bytes a read.
        /// </summary>
        class TrickleStream : MemoryStream
        {
            public TrickleStream(byte[] bytes) : base(bytes) { }
            /// <summary>
            /// Caps count at 2 and otherwise reads like MemoryStream, returning 0 at the end.
            /// </summary>
            public override int Read(byte[] buffer, int offset, int count) { return base.Read(buffer, offset, Math.Min(count, 2)); }
        }

        class FailingStream : MemoryStream
        {
            public override bool CanSeek { get { return false; } }
            /// <summary>
            /// Read always throws, so the writer fails on its first read.
            /// </summary>
            public override int Read(byte[] buffer, int offset, int count) { throw new IOException("disk gone"); }
        }
    }
}
