/*
 * Sniper rifle ammunition: type AmmoType.SniperRifle (1), 35 rounds and a Hurt of 1, with its own
 * shot sound and the same out-of-ammo file as the others.
 */
namespace CytaNo.Fighting
{
    using System;
    using System.Media;

    internal class SniperRifle : Ammo
    {
        private static SoundPlayer Attackedplayer = new SoundPlayer();

        public SniperRifle()
        {
            base.Type = (int)AmmoType.SniperRifle;
            base.Name = "狙击步枪";
            // Count × Hurt comes to 35 here, against 24 for Bazooka (8 × 3) and 15 for Missile (3
            // × 5).
            base.Count = 35;
            base.Hurt = 1;
        }

        public override void PlayOutOfBulletVoice()
        {
            Attackedplayer.SoundLocation = System.AppDomain.CurrentDomain.BaseDirectory + @"wav\子弹已用完.wav";
            Attackedplayer.Load();
            Attackedplayer.Play();
        }

        public override void PlayShotVoice()
        {
            Attackedplayer.SoundLocation = System.AppDomain.CurrentDomain.BaseDirectory + @"wav\发射步枪子弹.wav";
            Attackedplayer.Load();
            Attackedplayer.Play();
        }
    }
}
