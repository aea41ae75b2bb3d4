/*
 * Drives the paths under "fb" through one WcfApiService per test: fb, then the user's account id,
 * then album ids, then photo ids. Helpers sign in, clear the shared cached "fb" listing and build
 * albums and photos, and later calls reuse those paths. The tests check listings and their type
 * filters, album audience icons, which operations Facebook allows and which answer NotAllowed, how
 * Graph errors are mapped, and that a refused token answers RequireAuthorization.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using WcfServiceLibrary;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Paths under "fb" through WcfApiService. Every test signs in with a token of its own, so it
    /// has a Facebook user of its own (the account stand-in links token T to Facebook token "fb-T").
    /// </summary>
    [Collection("Servers")]
    public class FacebookTests
    {
        WcfApiService service = new WcfApiService();
        /// <summary>
        /// A new token per instance gives each test a Facebook user of its own. That includes the
        /// extra instance made in the account test.
        /// </summary>
        string token = "fbtest-" + Guid.NewGuid().ToString("N");
        /// <summary>
        /// Small photo content that the tests compare back byte for byte and expect to be reported
        /// as a bitmap.
        /// </summary>
        byte[] jpeg = { 0xFF, 0xD8, 0xFF, 0xE0, 1, 2, 3, 0xFF, 0xD9 };

        // The cache is shared by all sessions and keyed by path, so a listing of "fb" cached for
        // another test's user would answer instead of this user's.
        string SignIn()
        {
            service.SetAccessToken(token);
            service.RemoveFromCache(new[] { "fb" });
            // The user is the only item under fb, so Single yields its id.
            return service.Enum(new[] { "fb" }).Result.Single().Id;
        }

        string[] NewAlbum(string name = "Trip")
        {
            var account = SignIn();
            // The album path is fb, user id, album id, with the id taken from the CreateFolder
            // answer.
            return new[] { "fb", account, service.CreateFolder(new[] { "fb", account }, name).Result.Id };
        }

        string[] NewPhoto(string[] album, string name, byte[] bytes)
        {
            // The new photo's path is the album path plus the id from the CreateFile answer.
            return Helper.PathAdd(album, service.CreateFile(album, name, bytes).Result.Id);
        }

        [Fact]
        public void EnumListsTheUserThenItsAlbumsThenAnAlbumsPhotos()
        {
            var album = NewAlbum();
            Assert.Equal(ItemType.Folder, service.Enum(new[] { "fb" }).Result.Single().Type);
            // A second album is made under the user, so the listing below holds two albums in
            // creation order.
            service.CreateFolder(Helper.PathParent(album), "Home");
            NewPhoto(album, "a.jpg", jpeg);

            // A user holds only albums and an album holds only photos, so each type filter used at
            // the wrong level answers an empty list.
            Assert.Empty(service.Enum(Helper.PathParent(album), ItemType.File).Result);
            Assert.Empty(service.Enum(album, ItemType.Folder).Result);

            var albums = service.Enum(Helper.PathParent(album)).Result;
            Assert.Equal(new[] { "Trip", "Home" }, albums.Select(a => a.DisplayName));
            // An album's Size is its photo count, which is one here.
            Assert.Equal(1ul, albums[0].Size);
            // An album made through CreateFolder is expected to carry the everyone audience icon.
            Assert.Equal("resx:everyone", albums[0].Icons.Single().Id);
            Assert.Equal("Everyone", albums[0].Icons.Single().Tooltip);

            var photo = service.Enum(album).Result.Single();
            Assert.Equal("a.jpg", photo.DisplayName);
            Assert.Equal(ItemType.File, photo.Type);
        }

        [Fact]
        public void AnAlbumsAudienceIsShownAsItsIcon()
        {
            var account = SignIn();
            // Albums are posted straight to Graph with the user's Facebook token, so each privacy
            // value gets an album that the service did not create.
            var facebook = new Facebook.FacebookClient("fb-" + token);
            foreach (var privacy in new[] { "friends", "friends_of_friends", "custom", "self" })
                facebook.Post("me/albums", new Dictionary<string, object> { { "name", privacy }, { "privacy", privacy } });

            var albums = service.Enum(new[] { "fb", account }).Result;
            // Albums come back in posting order. Each audience except self maps to a resx icon and
            // a tooltip.
            Assert.Equal(new[] { "resx:friends", "resx:friends_of_friends", "resx:custom" }, albums.Take(3).Select(a => a.Icons.Single().Id));
            Assert.Equal(new[] { "Friends", "Friends of Friends", "Custom..." }, albums.Take(3).Select(a => a.Icons.Single().Tooltip));
            // The self album has no icon at all: Icons is null, not empty.
            Assert.Null(albums[3].Icons);
        }

        [Fact]
        public void CreateFolderMakesAnAlbumOfTheUserOnly()
        {
            var album = NewAlbum("Summer 2024");

            var item = service.Get(album).Result;
            Assert.Equal("Summer 2024", item.DisplayName);
            Assert.Equal(ItemType.Folder, item.Type);
            Assert.NotNull(item.AllowedOperations.CreateFile);
            Assert.Equal(new[] { "Summer 2024" }, service.Enum(Helper.PathParent(album)).Result.Select(a => a.DisplayName));

            // Albums hold no folders, so creating one inside an album is refused.
            Assert.Equal(ErrorCode.NotAllowed, service.CreateFolder(album, "Inner").Error.Code);
        }

        [Fact]
        public void CreateFileUploadsAPhotoFromBytesAndFromAFile()
        {
            var album = NewAlbum();
            var fromBytes = service.CreateFile(album, "a.jpg", jpeg);
            Assert.Equal("a.jpg", fromBytes.Result.DisplayName);

            var file = Path.GetTempFileName();
            try
            {
                File.WriteAllBytes(file, new byte[] { 0xFF, 0xD8, 9, 9 });
                // File_CreateFile reads the content from the given local path. The file is written
                // first and deleted in finally even when an assert fails.
                var fromFile = service.File_CreateFile(album, "b.jpg", file);
                Assert.Equal("b.jpg", fromFile.Result.DisplayName);
                Assert.Equal(new byte[] { 0xFF, 0xD8, 9, 9 }, service.GetFileStream(Helper.PathAdd(album, fromFile.Result.Id)).Result);
            }
            finally
            {
                File.Delete(file);
            }

            Assert.Equal(new[] { "a.jpg", "b.jpg" }, service.Enum(album).Result.Select(a => a.DisplayName));
            // Photos go only into albums, and the user level refuses them.
            Assert.Equal(ErrorCode.NotAllowed, service.CreateFile(Helper.PathParent(album), "c.jpg", jpeg).Error.Code);
        }

        [Fact]
        public void GetAnswersTheUserAnAlbumAPhotoAndAnErrorForAnUnknownId()
        {
            var album = NewAlbum();
            var photo = NewPhoto(album, "a.jpg", jpeg);

            var user = service.Get(Helper.PathParent(album)).Result;
            Assert.Equal(album[1], user.Id);
            // Creating folders at the user level is marked OnlyOnce and allows names up to 65, the
            // same limit that the fb service item reports.
            Assert.True(user.AllowedOperations.CreateFolder.OnlyOnce);
            Assert.Equal(65u, user.AllowedOperations.CreateFolder.MaxLength);

            Assert.Equal(1ul, service.Get(album).Result.Size);
            Assert.Equal(FileType.Bitmap, service.Get(photo).Result.FileType);

            // Graph's own error code is not taken for an ErrorCode.
            var unknown = service.Get(Helper.PathAdd(album, "999999999"));
            // The message of the Graph failure is passed on word for word.
            Assert.Equal(ErrorCode.UnknownError, unknown.Error.Code);
            Assert.Equal("Unknown object: 999999999", unknown.Error.Message);
        }

        [Fact]
        public void GetFileStreamAnswersThePhotosBytes()
        {
            var photo = NewPhoto(NewAlbum(), "a.jpg", jpeg);

            Assert.Equal(jpeg, service.GetFileStream(photo).Result);
            // An album has no file stream of its own.
            Assert.Equal(ErrorCode.NotAllowed, service.GetFileStream(Helper.PathParent(photo)).Error.Code);
        }

        [Fact]
        public void GetImageAnswersAnAlbumsCoverAndAPhotosPicture()
        {
            var album = NewAlbum();
            // A new album has no cover, so its image is NotFound until a photo is added.
            Assert.Equal(ErrorCode.NotFound, service.GetImage(album, 100, 100).Error.Code);

            NewPhoto(album, "a.jpg", jpeg);
            var second = NewPhoto(album, "b.jpg", new byte[] { 0xFF, 0xD8, 7 });

            // The album's image is its first photo, not the latest, while the second photo's image
            // is its own bytes.
            Assert.Equal(jpeg, service.GetImage(album, 100, 100).Result);
            Assert.Equal(new byte[] { 0xFF, 0xD8, 7 }, service.GetImage(second, 100, 100).Result);
        }

        [Fact]
        public void APathWithAnotherAccountIdAnswersInvalidAccount()
        {
            // The other instance has its own token and so its own Facebook user, and its album
            // path carries that user's id.
            var other = new FacebookTests();
            var otherAlbum = other.NewAlbum();
            // SignIn switches this session back to its own user, after which the other user's id
            // in a path must be refused rather than read.
            SignIn();

            Assert.Equal(ErrorCode.InvalidAccount, service.Enum(Helper.PathParent(otherAlbum)).Error.Code);
            Assert.Equal(ErrorCode.InvalidAccount, service.Get(otherAlbum).Error.Code);
        }

        [Fact]
        public void ATokenFacebookRefusesAnswersRequireAuthorizationWithTheLoginUrl()
        {
            // Facebook refuses this token, and the cached fb listing is dropped so the call has to
            // reach Facebook.
            service.SetAccessToken("nofb-" + Guid.NewGuid().ToString("N"));
            service.RemoveFromCache(new[] { "fb" });

            // Asked twice, so a second call must give the same refusal and login URL as the first.
            for (int i = 0; i < 2; i++)
            {
                var resp = service.Enum(new[] { "fb" });
                Assert.Equal(ErrorCode.RequireAuthorization, resp.Error.Code);
                Assert.Equal("https://account.example/dialog/login", resp.OpenUrl.Url);
            }
        }

        [Fact]
        public void WhatFacebookDoesNotAllowAnswersNotAllowed()
        {
            var album = NewAlbum();
            var photo = NewPhoto(album, "a.jpg", jpeg);

            Assert.Equal(ErrorCode.NotAllowed, service.Rename(album, "New").Error.Code);
            Assert.Equal(ErrorCode.NotAllowed, service.Delete(photo).Error.Code);
            Assert.Equal(ErrorCode.NotAllowed, service.SortByKey(album, "custom", true).Error.Code);
            Assert.Equal(ErrorCode.NotAllowed, service.SortCustom(album, new[] { photo[3] }).Error.Code);
            Assert.Equal(ErrorCode.NotAllowed, service.UpdateFileStream(photo, jpeg).Error.Code);
            Assert.Equal(ErrorCode.NotAllowed, service.CallCustomOp(photo, "UpdateAlbumCover").Error.Code);
            // CanMove and CanCopy answer false as their Result rather than as an error. Each
            // target album is new, and NewAlbum signs in again with the same token, so the user
            // stays the same.
            Assert.False((bool)service.CanMove(photo, NewAlbum("Other")).Result);
            Assert.False((bool)service.CanCopy(photo, NewAlbum("Another")).Result);
            Assert.Equal(ErrorCode.NotAllowed, service.Move(photo, NewAlbum("Third")).Error.Code);
            Assert.Equal(ErrorCode.NotAllowed, service.Copy(photo, NewAlbum("Fourth")).Error.Code);
        }
    }
}
