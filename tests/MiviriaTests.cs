/*
 * Runs the znrm and znrm_mobile_photos services through WcfApiService. znrm paths go account, tab,
 * album, photo, and mobile paths go account, photo. Static helpers sign in a new session, find the
 * account id after dropping the shared cached listing, and build a tab with an album and photos;
 * those paths are then fed to Enum, Get, stream, rename, delete, sort, custom-operation and move
 * or copy calls. Photo content comes from Jpeg, which writes width and height into the bytes so
 * the reported image size can be checked. Named-pipe transfers are covered in both directions,
 * with WritePipe as the writing side and ReadPipe as the reading side.
 */
using System;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Threading.Tasks;
using WcfServiceLibrary;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Miviria (znrm/account/tab/album/photo) and mobile photos (znrm_mobile_photos/account/photo)
    /// through WcfApiService against the stand-in server; each test signs in with its own token,
    /// so it works in an account of its own.
    /// </summary>
    [Collection("Servers")]
    public class MiviriaTests
    {
        /// <summary>
        /// Fills size random bytes, seeded by size so equal sizes give equal content. It then
        /// overwrites the first eleven bytes with a fixed prefix followed by height and width, each
        /// as two bytes with the high byte first. For Jpeg(640, 480, 1000), 480 is written as 1 and
        /// 224 and 640 as 2 and 128, and the photo is expected to report 640 by 480. size must be
        /// at least 11 or CopyTo throws.
        /// </summary>
        static byte[] Jpeg(int width, int height, int size)
        {
            var bytes = new byte[size];
            new Random(size).NextBytes(bytes);
            new byte[] { 0xFF, 0xD8, 0xFF, 0xC0, 0, 17, 8, (byte)(height >> 8), (byte)height, (byte)(width >> 8), (byte)width }.CopyTo(bytes, 0);
            return bytes;
        }

        static WcfApiService SignIn(string token)
        {
            var api = new WcfApiService();
            Assert.True(api.SetAccessToken(token).IsOK);
            return api;
        }

        static string[] Add(string[] path, params string[] ids)
        {
            // Appends ids to a new array and leaves the given path unchanged, so a parent path can
            // be reused.
            return path.Concat(ids).ToArray();
        }

        /// <summary>
        /// The path of the signed-in account in the service. The cache is shared by all sessions
        /// and keyed by path, so the service's listing of another test's account is dropped first.
        /// </summary>
        static string[] Account(WcfApiService api, string service = "znrm")
        {
            api.RemoveFromCache(new[] { service });
            // The signed-in account is the single item at the service root, so Single gives its
            // id.
            return new[] { service, api.Enum(new[] { service }).Result.Single().Id };
        }

        /// <summary>
        /// A new tab with a new album in the signed-in account; the album's path.
        /// </summary>
        static string[] NewAlbum(WcfApiService api, string name = "Album")
        {
            var account = Account(api);
            // Tabs sit directly under the account and albums under a tab, so the album path has
            // four parts: service, account, tab, album.
            var tab = Add(account, api.CreateFolder(account, "Tab " + name).Result.Id);
            return Add(tab, api.CreateFolder(tab, name).Result.Id);
        }

        static string[] NewPhoto(WcfApiService api, string[] album, string name, byte[] bytes)
        {
            return Add(album, api.CreateFile(album, name, bytes).Result.Id);
        }

        static string[] Names(WcfApiService api, string[] folder)
        {
            return api.Enum(folder).Result.Select(a => a.DisplayName).ToArray();
        }

        static byte[] ReadPipe(string name)
        {
            // Connects as a client to the pipe the service serves, waiting up to 10 seconds, and
            // reads through PipeStream until the stream ends.
            using (var pipe = new NamedPipeClientStream(".", name, PipeDirection.InOut))
            {
                pipe.Connect(10000);
                var bytes = new MemoryStream();
                new WcfServiceLibrary.PipeStream(pipe).CopyTo(bytes);
                return bytes.ToArray();
            }
        }

        /// <summary>
        /// Calls with the name of a new pipe and writes bytes into it as the remote side does: a
        /// Header with the length, Data packets, then EOF, and closes it.
        /// </summary>
        static T WritePipe<T>(byte[] bytes, Func<string, T> call)
        {
            var name = Guid.NewGuid().ToString("N");
            // The test creates and owns the pipe under a new unique name, and the service call
            // connects to it by that name.
            using (var pipe = new NamedPipeServerStream(name, PipeDirection.InOut))
            {
                // The writer runs on its own task because WaitForConnection blocks until the
                // service connects, which happens inside call on this thread.
                var writer = Task.Run(() =>
                {
                    pipe.WaitForConnection();
                    var stream = new WcfServiceLibrary.PipeStream(pipe);
                    // Setting the length on PipeStream is what sends the length Header ahead of
                    // the data.
                    stream.SetLength(bytes.Length);
                    stream.Write(bytes, 0, bytes.Length);
                    // EOF is written straight to the pipe as a four-byte int, not through
                    // PipeStream.
                    new BinaryWriter(pipe).Write((int)WcfServiceLibrary.PipeStream.PacketType.EOF);
                    // Closing the pipe here lets the reading side see the end of the stream.
                    pipe.Dispose();
                });
                var result = call(name);
                // Waiting after the call brings any exception from the writer task into the test.
                writer.Wait();
                return result;
            }
        }

        [Fact]
        public void EnumeratesAndGetsEveryDepthDownToPhotos()
        {
            var api = SignIn("miviria-enum");
            var album = NewAlbum(api);
            var photo = NewPhoto(api, album, "beach.png", Jpeg(640, 480, 1000));

            // Every prefix of the photo path, from the service root down to the album, lists one
            // item whose id is the next part of the path.
            for (int depth = 1; depth < photo.Length; depth++)
                Assert.Equal(photo[depth], api.Enum(photo.Take(depth).ToArray()).Result.Single().Id);

            Assert.Equal(album[1], api.Get(album.Take(2).ToArray()).Result.Id);
            Assert.Equal("Tab Album", api.Get(album.Take(3).ToArray()).Result.DisplayName);
            Assert.Equal(1ul, api.Get(album).Result.Size);
            var item = api.Get(photo).Result;
            // The service appends .jpg to the name beach.png.
            Assert.Equal("beach.png.jpg", item.DisplayName);
            Assert.Equal(FileType.Bitmap, item.FileType);
            // Size is the byte count, and width and height come from the values Jpeg wrote.
            Assert.Equal(new ulong[] { 1000, 640, 480 }, new[] { item.Size, (ulong)item.ImageInfo.Width, (ulong)item.ImageInfo.Height });
        }

        [Fact]
        public void EnumeratesMobilePhotosAndSortsThemByKey()
        {
            var api = SignIn("miviria-mobile");
            // Mobile photos are put straight on the server for this account, and AddMobilePhoto
            // answers the new photo's id.
            MiviriaServer.Server.AddMobilePhoto("miviria-mobile", "clip.mov", new byte[60]);
            var photo = MiviriaServer.Server.AddMobilePhoto("miviria-mobile", "a.jpg", Jpeg(2, 2, 50));
            var account = Account(api, "znrm_mobile_photos");
            Assert.Null(api.Get(account).Result.Sorting);
            // The video's name gets .mp4 appended, and the photos are listed in the order added
            // until a sorting is set.
            Assert.Equal(new[] { "clip.mov.mp4", "a.jpg" }, Names(api, account));
            Assert.Equal(FileType.Video, api.Enum(account).Result[0].FileType);

            // Sorting ascending by the [name] key reverses the order, and the account then reports
            // that sorting.
            Assert.True(api.SortByKey(account, "[name]", false).IsOK);
            Assert.Equal(new[] { "a.jpg", "clip.mov.mp4" }, Names(api, account));
            Assert.Equal("[name]", api.Get(account).Result.Sorting.Key);
            // A mobile photo's path is the account path plus its numeric id as a string.
            Assert.Equal(50ul, api.Get(Add(account, photo.ToString())).Result.Size);
        }

        [Fact]
        public void CreatesATabThenAnAlbumInIt()
        {
            var api = SignIn("miviria-create-folder");
            var album = NewAlbum(api, "Trip");

            // The tab's name is "Tab " plus the album name, as NewAlbum makes it.
            Assert.Equal(new[] { "Tab Trip" }, Names(api, album.Take(2).ToArray()));
            Assert.Equal(new[] { "Trip" }, Names(api, album.Take(3).ToArray()));
            // Albums are the last folder level, so no folder can be made inside one.
            Assert.Equal(ErrorCode.NotAllowed, api.CreateFolder(album, "Deeper").Error.Code);
        }

        [Fact]
        public void CreatesPhotosFromBytesFileAndPipeInChunks()
        {
            var api = SignIn("miviria-create-file");
            var album = NewAlbum(api);
            // The file gets 599999 bytes against 600000 for the array, so each photo's size shows
            // which source it came from.
            var bytes = Jpeg(3, 4, 600000);
            var file = Path.GetTempFileName();
            File.WriteAllBytes(file, Jpeg(3, 4, 599999));
            try
            {
                // Pipe_CreateFile gets only the pipe name, and WritePipe feeds it 2000 bytes while
                // the call reads them.
                var photos = new[]
                {
                    api.CreateFile(album, "bytes.jpg", bytes).Result,
                    api.File_CreateFile(album, "file.jpg", file).Result,
                    WritePipe(bytes.Take(2000).ToArray(), pipe => api.Pipe_CreateFile(album, "pipe.jpg", pipe)).Result,
                };

                Assert.Equal(new[] { "bytes.jpg", "file.jpg", "pipe.jpg" }, Names(api, album));
                // Each photo reports the byte count of its own source.
                Assert.Equal(new[] { 600000ul, 599999ul, 2000ul }, photos.Select(a => a.Size));
                Assert.Equal(Jpeg(3, 4, 599999), api.GetFileStream(Add(album, photos[1].Id)).Result);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void UpdatesAPhotoStreamFromBytesFileAndPipe()
        {
            var api = SignIn("miviria-update");
            var photo = NewPhoto(api, NewAlbum(api), "p.jpg", Jpeg(1, 1, 100));
            var file = Path.GetTempFileName();
            try
            {
                // An update replaces both content and metadata: after the 200-byte content that is
                // 7 wide, the photo reports size 200 and width 7.
                Assert.True(api.UpdateFileStream(photo, Jpeg(7, 8, 200)).IsOK);
                Assert.Equal(new[] { 200ul, 7ul }, new[] { api.Get(photo).Result.Size, (ulong)api.Get(photo).Result.ImageInfo.Width });

                File.WriteAllBytes(file, Jpeg(1, 1, 300));
                Assert.True(api.File_UpdateFileStream(photo, file).IsOK);
                Assert.Equal(Jpeg(1, 1, 300), api.GetFileStream(photo).Result);

                // The pipe variant takes its content from the pipe that WritePipe feeds during the
                // call.
                Assert.True(WritePipe(Jpeg(1, 1, 400), pipe => api.Pipe_UpdateFileStream(photo, pipe)).IsOK);
                Assert.Equal(Jpeg(1, 1, 400), api.GetFileStream(photo).Result);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void GetsFileStreamsAndImagesDirectAndThroughPipes()
        {
            var api = SignIn("miviria-get-stream");
            var album = NewAlbum(api);
            var bytes = Jpeg(5, 5, 300000);
            var photo = NewPhoto(api, album, "p.jpg", bytes);

            Assert.Equal(bytes, api.GetFileStream(photo).Result);
            // A photo's image at any requested size is its stored bytes, and an album's image is
            // its cover, here its only photo.
            Assert.Equal(bytes, api.GetImage(photo, 100, 80).Result);
            Assert.Equal(bytes, api.GetImage(album, 200, 150).Result);
            // The Pipe_ variants answer a pipe name, and ReadPipe connects to it and gets the same
            // bytes.
            Assert.Equal(bytes, ReadPipe(api.Pipe_GetFileStream(photo).Result));
            Assert.Equal(bytes, ReadPipe(api.Pipe_GetImage(album, 200, 150).Result));
        }

        [Fact]
        public void RenamesAndWarnsWhenTheServerChangedTheName()
        {
            var api = SignIn("miviria-rename");
            var album = NewAlbum(api);
            var photo = NewPhoto(api, album, "p.jpg", Jpeg(1, 1, 20));

            // Renaming the tab, the first three path parts, answers no warning when the server
            // keeps the name.
            var resp = api.Rename(album.Take(3).ToArray(), "Holidays");
            Assert.True(resp.IsOK);
            Assert.Null(resp.Warning);
            Assert.Equal("Holidays", api.Get(album.Take(3).ToArray()).Result.DisplayName);
            Assert.True(api.Rename(album, "Summer").IsOK);
            Assert.Equal(new[] { "Summer" }, Names(api, album.Take(3).ToArray()));

            // The server drops the ampersand and keeps both spaces. The answer carries Renamed as
            // a warning, with the name actually used as its message.
            resp = api.Rename(photo, "sea & sun.jpg");
            Assert.Equal(ErrorCode.Renamed, resp.Warning.Code);
            Assert.Equal("sea  sun.jpg", resp.Warning.Message);
            Assert.Equal("sea  sun.jpg", api.Get(photo).Result.DisplayName);
        }

        [Fact]
        public void DeletesPhotosAlbumsAndTabs()
        {
            var api = SignIn("miviria-delete");
            var album = NewAlbum(api);
            var photo = NewPhoto(api, album, "p.jpg", Jpeg(1, 1, 20));
            NewPhoto(api, album, "q.jpg", Jpeg(1, 1, 20));

            // Deletes go from the inside out: photo, then album, then tab, and each leaves its
            // parent's listing without it.
            Assert.True(api.Delete(photo).IsOK);
            Assert.Equal(new[] { "q.jpg" }, Names(api, album));
            Assert.Equal(ErrorCode.NotFound, api.Get(photo).Error.Code);
            Assert.True(api.Delete(album).IsOK);
            Assert.Empty(api.Enum(album.Take(3).ToArray()).Result);
            Assert.True(api.Delete(album.Take(3).ToArray()).IsOK);
            Assert.Empty(api.Enum(album.Take(2).ToArray()).Result);
            // The account level itself cannot be deleted.
            Assert.Equal(ErrorCode.NotAllowed, api.Delete(album.Take(2).ToArray()).Error.Code);
        }

        [Fact]
        public void SortsByKeyAndInCustomOrder()
        {
            var api = SignIn("miviria-sort");
            var album = NewAlbum(api, "One");
            // Photos are added as b, c, a, and ids keeps only each photo's id, in that order.
            var ids = new[] { "b.jpg", "c.jpg", "a.jpg" }.Select(a => NewPhoto(api, album, a, Jpeg(1, 1, 20)).Last()).ToArray();

            Assert.True(api.SortByKey(album, "[name]", true).IsOK);
            // Descending by name gives c, b, a.
            Assert.Equal(new[] { "c.jpg", "b.jpg", "a.jpg" }, Names(api, album));
            var sorting = api.Get(album).Result.Sorting;
            Assert.Equal("[name]", sorting.Key);
            Assert.True(sorting.DescOrNewToBegin);

            // A custom order naming only a then b puts them first in that order with c after them,
            // and the sorting key becomes custom.
            Assert.True(api.SortCustom(album, new[] { ids[2], ids[0] }).IsOK);
            Assert.Equal(new[] { "a.jpg", "b.jpg", "c.jpg" }, Names(api, album));
            Assert.Equal("custom", api.Get(album).Result.Sorting.Key);

            var account = album.Take(2).ToArray();
            var tabs = new[] { album[2], api.CreateFolder(account, "Tab Two").Result.Id };
            // Tabs at the account level can be reordered too, here into the reverse of their
            // creation order.
            Assert.True(api.SortCustom(account, tabs.Reverse().ToArray()).IsOK);
            Assert.Equal(new[] { "Tab Two", "Tab One" }, Names(api, account));
        }

        [Fact]
        public void CustomOperationsChangeSecurityAndUpdateTheAlbumCover()
        {
            var api = SignIn("miviria-custom-op");
            var album = NewAlbum(api);
            NewPhoto(api, album, "p.jpg", Jpeg(1, 1, 20));
            var cover = NewPhoto(api, album, "q.jpg", Jpeg(1, 1, 30));
            var time = DateTime.Now.Ticks;

            // ChangeSecurity records an UpdateSecurity change for the album path, which shows
            // among the changes below the tab since time.
            Assert.True(api.CallCustomOp(album, "ChangeSecurity").IsOK);
            Assert.Contains(api.GetChanges(album.Take(3).ToArray(), time, ItemType.All), a => a.ChangeType == ChangeType.UpdateSecurity && a.Path.SequenceEqual(album));
            // The album's image is still its first photo, 20 bytes long, until UpdateAlbumCover is
            // called on the 30-byte photo.
            Assert.Equal(20, api.GetImage(album, 10, 10).Result.Length);

            Assert.True(api.CallCustomOp(cover, "UpdateAlbumCover").IsOK);
            Assert.Contains(api.GetChanges(album.Take(3).ToArray(), time, ItemType.All), a => a.ChangeType == ChangeType.UpdateImage && a.Path.SequenceEqual(album));
            Assert.Equal(30, api.GetImage(album, 10, 10).Result.Length);
        }

        [Fact]
        public void MovesAndCopiesAPhotoIntoAnotherAlbum()
        {
            var api = SignIn("miviria-move");
            var from = NewAlbum(api, "From");
            var to = NewAlbum(api, "To");
            var photo = NewPhoto(api, from, "p.jpg", Jpeg(1, 1, 20));
            Assert.Empty(api.Enum(to).Result);

            // A photo can be copied into an album but not into a tab, and an album cannot be moved
            // into another album.
            Assert.Equal(true, api.CanCopy(photo, to).Result);
            Assert.Equal(false, api.CanMove(photo, to.Take(3).ToArray()).Result);
            Assert.Equal(false, api.CanMove(from, to).Result);
            Assert.Equal(ErrorCode.NotAllowed, api.Copy(photo, to.Take(3).ToArray()).Error.Code);
            Assert.True(api.Copy(photo, to).IsOK);
            // Copy leaves the photo in the source album, and the Move below takes it out, so the
            // target ends up holding both copies.
            Assert.Equal(new[] { "p.jpg" }, Names(api, from));
            Assert.Equal(new[] { "p.jpg" }, Names(api, to));

            Assert.Equal(true, api.CanMove(photo, to).Result);
            Assert.True(api.Move(photo, to).IsOK);
            Assert.Empty(api.Enum(from).Result);
            Assert.Equal(new[] { "p.jpg", "p.jpg" }, Names(api, to));
        }

        [Fact]
        public void MovesAndCopiesAMobilePhotoIntoAnAlbum()
        {
            var api = SignIn("miviria-mobile-move");
            var to = NewAlbum(api);
            NewPhoto(api, to, "p.jpg", Jpeg(1, 1, 20));
            var id = MiviriaServer.Server.AddMobilePhoto("miviria-mobile-move", "m.jpg", Jpeg(1, 1, 20)).ToString();
            var mobile = Account(api, "znrm_mobile_photos");
            Assert.Equal(new[] { "p.jpg" }, Names(api, to));

            // A mobile photo can be copied into an album but not into the mobile account itself.
            Assert.Equal(true, api.CanCopy(Add(mobile, id), to).Result);
            Assert.Equal(false, api.CanCopy(Add(mobile, id), mobile).Result);
            Assert.True(api.Copy(Add(mobile, id), to).IsOK);
            Assert.Equal(new[] { "p.jpg", "m.jpg" }, Names(api, to));

            Assert.Equal(true, api.CanMove(Add(mobile, id), to).Result);
            Assert.True(api.Move(Add(mobile, id), to).IsOK);
            // Moving takes the photo off the mobile list, and the album keeps the earlier copy as
            // well.
            Assert.Empty(api.Enum(mobile).Result);
            Assert.Equal(new[] { "p.jpg", "m.jpg", "m.jpg" }, Names(api, to));
        }

        [Fact]
        public void AWrongAccountIsInvalidAndAnUnknownIdNotFound()
        {
            var api = SignIn("miviria-errors");
            var album = NewAlbum(api);
            // An account id one above this session's own is not its account and is expected to be
            // refused.
            var wrong = new[] { "znrm", (Convert.ToInt32(album[1]) + 1).ToString() };

            Assert.Equal(ErrorCode.InvalidAccount, api.Get(Add(wrong, album[2])).Error.Code);
            Assert.Equal(ErrorCode.InvalidAccount, api.Enum(new[] { "znrm_mobile_photos", wrong[1] }).Error.Code);
            Assert.Equal(ErrorCode.NotFound, api.Get(Add(album.Take(2).ToArray(), "999999")).Error.Code);
            Assert.Equal(ErrorCode.NotFound, api.GetFileStream(Add(album, "999999")).Error.Code);
            // This session's own account id is accepted under znrm_mobile_photos, so an unknown
            // photo id there answers NotFound rather than InvalidAccount.
            Assert.Equal(ErrorCode.NotFound, api.Get(new[] { "znrm_mobile_photos", album[1], "999999" }).Error.Code);
        }
    }
}
