/*
 * Checks RegularExpressionValidator patterns with accepted and rejected samples. Also checks that
 * an EmbeddedImage keeps its path, id and type through a BinaryFormatter round trip.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Email.Contract;
using ObraNor;
using Xunit;

namespace Tests
{
    public class ValidatorTests
    {
        [Fact]
        public void IPAddressOrDomainName()
        {
            Assert.True(RegularExpressionValidator.IsIPAddressOrDomainNameValid("192.168.1.1"));
            Assert.True(RegularExpressionValidator.IsIPAddressOrDomainNameValid("mail.example.com"));
            // 256 is outside the octet range, and a name starting with a hyphen is expected to be
            // rejected.
            Assert.False(RegularExpressionValidator.IsIPAddressOrDomainNameValid("256.1.1.1"));
            Assert.False(RegularExpressionValidator.IsIPAddressOrDomainNameValid("-example.com"));
        }

        [Fact]
        public void ReservedNames()
        {
            Assert.True(RegularExpressionValidator.ContainsReservedKeyword("CON"));
            // The reserved name is expected to be found after the folder part and despite the
            // extension, while CONFIG only begins with CON and does not match.
            Assert.True(RegularExpressionValidator.ContainsReservedKeyword(@"dir\NUL.txt"));
            Assert.False(RegularExpressionValidator.ContainsReservedKeyword(@"dir\CONFIG.txt"));
            // Lower case and an extension still count as reserved.
            Assert.True(RegularExpressionValidator.IsReservedKeyword("nul.txt"));
            Assert.False(RegularExpressionValidator.IsReservedKeyword("CONFIG"));
        }

        [Fact]
        public void EmailAddress()
        {
            Assert.True(RegularExpressionValidator.IsValidEmailAddress("first.last@mail.example.com"));
            Assert.False(RegularExpressionValidator.IsValidEmailAddress("first.last@"));
        }

        [Fact]
        public void ProxyLoginSequence()
        {
            Assert.True(RegularExpressionValidator.IsProxyLoginSequenceValid("user@proxy:pass@host:8080:camera@site"));
            // A port that is not a number makes the whole sequence fail.
            Assert.False(RegularExpressionValidator.IsProxyLoginSequenceValid("user@proxy:pass@host:port:camera@site"));
        }

        [Fact]
        public void FileAndFolderNames()
        {
            Assert.False(RegularExpressionValidator.IsFileNameContainsSpecialCharacters("record_01.avi"));
            // The space or question mark is expected to count as special, and the underscore is
            // not.
            Assert.True(RegularExpressionValidator.IsFileNameContainsSpecialCharacters("record 01?.avi"));
            Assert.False(RegularExpressionValidator.IsFolderNameContainsInvalidCharacters("My Records"));
            // In a folder name a dot counts as invalid, while a space does not.
            Assert.True(RegularExpressionValidator.IsFolderNameContainsInvalidCharacters("records.old"));
        }

        [Fact]
        public void EmbeddedImageSurvivesBinarySerialization()
        {
            var image = new EmbeddedImage(@"images\logo.png") { Id = "logo", ImageType = "image/png" };
            var stream = new MemoryStream();
            new BinaryFormatter().Serialize(stream, image);
            // The stream is rewound so that Deserialize reads from the start.
            stream.Position = 0;

            var copy = (EmbeddedImage)new BinaryFormatter().Deserialize(stream);

            Assert.Equal(@"images\logo.png", copy.Path);
            Assert.Equal("logo", copy.Id);
            Assert.Equal("image/png", copy.ImageType);
        }
    }
}
