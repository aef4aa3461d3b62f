/*
 * Missile ammunition: type AmmoType.Missile (3), 3 rounds and a Hurt of 5, with its own shot sound
 * and the same out-of-ammo file as the others.
 */
namespace CytaNo.Fighting
{
    using System;
    using System.Media;

    internal class Missile : Ammo
    {
        /// <summary>
        /// Its own static player, separate from Ammo's and the other subclasses', so missile sounds
        /// are loaded and played on this player alone.
        /// </summary>
        private static SoundPlayer Attackedplayer = new SoundPlayer();

        public Missile()
        {
            base.Type = (int)AmmoType.Missile;
            base.Name = "导弹";
            base.Count = 3;
            base.Hurt = 5;
        }

        public override void PlayOutOfBulletVoice()
        {
            Attackedplayer.SoundLocation = System.AppDomain.CurrentDomain.BaseDirectory + @"wav\子弹已用完.wav";
            Attackedplayer.Load();
            Attackedplayer.Play();
        }

        public override void PlayShotVoice()
        {
            Attackedplayer.SoundLocation = System.AppDomain.CurrentDomain.BaseDirectory + @"wav\发射导弹.wav";
            Attackedplayer.Load();
            Attackedplayer.Play();
        }
    }
}
