/*
 * Base ammunition type holding a name, a numeric type, a round count and a damage value as plain
 * read/write properties. It also has two sound methods that play a WAV from the wav folder under
 * the application base directory. Subclasses set the four values in their constructors and
 * override both sound methods.
 */
namespace CytaNo.Fighting
{
    using System;
    using System.Media;

    internal class Ammo : IWeapons
    {
        private string name;
        /// <summary>
        /// Static, so every plain Ammo instance shares one player; Load reads the file
        /// synchronously before Play starts playback in the background.
        /// </summary>
        private static SoundPlayer Attackedplayer = new SoundPlayer();
        private int count;
        private int hurt;
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
                this.name = value;
            }
        }

        public virtual void PlayOutOfBulletVoice()
        {
            Attackedplayer.SoundLocation = System.AppDomain.CurrentDomain.BaseDirectory + @"wav\子弹已用完.wav";
            Attackedplayer.Load();
            Attackedplayer.Play();
        }

        public virtual void PlayShotVoice()
        {
            Attackedplayer.SoundLocation = System.AppDomain.CurrentDomain.BaseDirectory + @"wav\发射子弹.wav";
            Attackedplayer.Load();
            Attackedplayer.Play();
        }

        public int Type
        {
            get
            {
                return this.type;
            }
            set
            {
                this.type = value;
            }
        }

        /// <summary>
        /// Numbered from 1, so SniperRifle is 1 here but 0 in RobotFightingConstant.AmmoMode.
        /// </summary>
        public enum AmmoType
        {
            SniperRifle = 1,
            Bazooka = 2,
            Missile = 3
        }

        public int Count
        {
            get
            {
                return this.count;
            }
            set
            {
                this.count = value;
            }
        }

        public int Hurt
        {
            get
            {
                return this.hurt;
            }
            set
            {
                this.hurt = value;
            }
        }
        private int type;
    }
}
