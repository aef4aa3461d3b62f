/*
 * Bazooka ammunition: type AmmoType.Bazooka (2), 8 rounds and a Hurt of 3, with its own shot sound
 * and the same out-of-ammo file as the others.
 */
namespace CytaNo.Fighting
{
    using System;
    using System.Media;

    internal class Bazooka : Ammo
    {
        /// <summary>
        /// A static player separate from Ammo's private one, so bazooka sounds never go through the
        /// base class player.
        /// </summary>
        private static SoundPlayer Attackedplayer = new SoundPlayer();

        public Bazooka()
        {
            base.Type = (int)AmmoType.Bazooka;
            base.Name = "火箭炮";
            base.Count = 8;
            base.Hurt = 3;
        }

        public override void PlayOutOfBulletVoice()
        {
            Attackedplayer.SoundLocation = System.AppDomain.CurrentDomain.BaseDirectory + @"wav\子弹已用完.wav";
            Attackedplayer.Load();
            Attackedplayer.Play();
        }

        public override void PlayShotVoice()
        {
            Attackedplayer.SoundLocation = System.AppDomain.CurrentDomain.BaseDirectory + @"wav\发射火箭炮.wav";
            Attackedplayer.Load();
            Attackedplayer.Play();
        }
    }
}
