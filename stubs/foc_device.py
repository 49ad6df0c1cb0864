#!/usr/bin/env python3
"""Stand-in for the motor controller board (a device), for running the tuning tool without one.

python3 stubs/foc_device.py PORT [--version MAJOR.MINOR.BUILD]

Opens a pseudo-terminal, makes PORT a link to its far end (COM1 in the folder the program starts
from, for the default settings) and serves the 9-byte frames of src/FOC_UART_Protocol.cs until it
is stopped. It keeps a table of parameter words, a 4096-word scope buffer and the CAFE registers,
and prints one line for each frame it receives.
"""
import argparse, os, pty, select, signal, sys, time, tty

COMMANDS = ["version", "set_address", "read_word", "write_word", "set_buffer",
            "parameter_read", "parameter_write", "cafe_register_read"]
PARAMETERS = """status motor_speed speed_ref pi_out debug_1 debug_2 debug_3 debug_4 pwm_freq admin_state
speed_command over_current_limit dt speed_Kp speed_Ki speed_Ks speed_min speed_max duty_cycle align_time
go_time time_base comm_angle_advance_rise comm_angle_advance_fall dt_leading_ticks dt_trailing_ticks
auto_accel debug_array duty_factor duty_offset dac_debug1_scale dac_debug2_scale current_Kp current_Ki
current_Ks current_min current_max current_control current_iq_ref num_of_zc_sample blanking_sample_counts
close_loop_speed_command adc_zero_cross_offset zero_cross_sampling_point current_iq_ramp_rate
close_loop_ramp_rate automatic_balnking_time reverse_flag current_bus_resistor amplifier_gain oc_reset
dac_debug_select_number debug_box1_int32 debug_box2_int32 debug_box3_fix16 debug_box4_fix16 control_freq
pwm_duty_ticks_count hall_to_mos_array vbus_voltage PPD_Charge_Duty PPD_Discharge_Percent PPD_Pulse_Counts
PPD_MAX_ADC PPD_MAX_ADC_Diff PPD_Current_Phase PPD_Smooth_Count_Target PPD_Tune_Duty_Ramp
PPD_Tuning_Last_Count Current_Cutoff_Filter PPD_Test_Mode control_mode_select_number
close_loop_current_command coasting_timeout""".split()
P = {name: code for code, name in enumerate(PARAMETERS)}
CAFE = {0x00: 0x00, 0x08: 0x52, 0x09: 0x11, 0x10: 0x05, 0x11: 0x21, 0x12: 0x00, 0x13: 0x00, 0x14: 0x00,
        0x20: 0x00, 0x21: 0x00, 0x22: 0x00, 0x23: 0x00, 0x24: 0x00, 0x25: 0x00, 0x26: 0x00, 0x27: 0x00,
        0x28: 0x00, 0x29: 0x00, 0x2A: 0x00, 0x2B: 0x00, 0x2C: 0x00, 0x2D: 0x00, 0x2E: 0x00, 0x2F: 0x00,
        0x30: 0x00, 0x31: 0x00, 0x32: 0x00, 0x33: 0x00, 0x34: 0x00, 0x35: 0x00, 0x36: 0x00, 0x37: 0x00,
        0x38: 0x01, 0x60: 0x00, 0x61: 0x00, 0x62: 0x00, 0x63: 0x00, 0x64: 0x00, 0x65: 0x00, 0x66: 0x00}
PWM_KHZ = [2, 4, 8]          # pwm_freq selector 0, 1, 2
SPEED_CLOCK = 195313         # speed_command and close_loop_speed_command sector ticks
MOTOR_CLOCK = 390625         # motor_speed and speed_ref sector ticks (2.56 us)


def signed(word):
    return word - (1 << 32) if word & 0x80000000 else word


def sector_ticks(hertz, clock):
    return int(clock / (6 * hertz)) if hertz > 0 else 0


class Board:
    def __init__(self, version):
        self.version = version
        self.address = 0
        self.offset = 0
        self.auto_increment = False
        self.buffer = [0] * 4096
        self.words = [0] * len(PARAMETERS)
        # A fresh board: a first Read Config puts these into the window's controls.
        for name, word in dict(pi_out=0x18000, pwm_freq=2, speed_command=sector_ticks(100, SPEED_CLOCK),
                               over_current_limit=327, speed_Kp=0x8000, speed_Ki=655, speed_Ks=0x10000,
                               speed_max=1000, duty_cycle=100, comm_angle_advance_rise=10,
                               comm_angle_advance_fall=10, pwm_duty_ticks_count=312, hall_to_mos_array=0x132645,
                               vbus_voltage=24, PPD_MAX_ADC=512, PPD_MAX_ADC_Diff=64, PPD_Current_Phase=3,
                               align_time=50, go_time=0xA0000).items():
            self.words[P[name]] = word

    def read(self, code):
        enabled = self.words[P["admin_state"]] & 1
        if code == P["status"]:
            return 1 if enabled else 0
        if code in (P["motor_speed"], P["speed_ref"]):
            ticks = self.words[P["speed_command"]]
            return sector_ticks(SPEED_CLOCK / (6.0 * ticks), MOTOR_CLOCK) if enabled and ticks else 0
        if P["debug_1"] <= code <= P["debug_4"]:
            return self.words[P["debug_box1_int32"] + code - P["debug_1"]]
        return self.words[code] if code < len(self.words) else 0

    def write(self, code, word):
        # Kept in the form that the host's read of the same parameter decodes.
        if code >= len(self.words):
            return word
        if code == P["pwm_freq"]:
            khz = word / 65536.0
            word = PWM_KHZ.index(khz) if khz in PWM_KHZ else word
        elif code in (P["speed_command"], P["close_loop_speed_command"]):
            word = sector_ticks(word / 65536.0, SPEED_CLOCK)
        elif code in (P["speed_min"], P["speed_max"], P["comm_angle_advance_rise"], P["comm_angle_advance_fall"]):
            word = (signed(word) >> 16) & 0xFFFFFFFF
        self.words[code] = word
        return word

    def step(self):
        if self.auto_increment:
            self.offset = (self.offset + 1) % len(self.buffer)

    def answer(self, frame):
        command, code, word = frame[1], frame[2], int.from_bytes(frame[4:8], "big")
        name = COMMANDS[command] if command < len(COMMANDS) else "unknown_%d" % command
        parameter = PARAMETERS[code] if command in (5, 6) and code < len(PARAMETERS) else "-"
        print("%s %s 0x%08X" % (name, parameter, word), flush=True)
        if command == 0:
            payload = bytes([0]) + bytes(self.version)
        elif command == 1:
            self.address = word
            payload = word
        elif command == 2:
            payload = self.buffer[self.offset]
            self.step()
        elif command == 3:
            self.buffer[self.offset] = word
            payload = word
            self.step()
        elif command == 4:
            self.offset = ((frame[6] << 8) | frame[7]) % len(self.buffer)
            self.auto_increment = bool(frame[2] & 0x01)
            payload = self.offset
        elif command == 5:
            payload = self.read(code)
        elif command == 6:
            payload = self.write(code, word)
        elif command == 7:
            payload = CAFE.get(word, 0)
        else:
            return None
        if isinstance(payload, int):
            payload = payload.to_bytes(4, "big")
        reply = bytes([0xEE, command | 0x80, 0, 0]) + payload
        return reply + bytes([sum(reply) & 0xFF])


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("port", help="link to make to the pseudo-terminal, such as COM1")
    parser.add_argument("--version", default="1.2.3", help="firmware version MAJOR.MINOR.BUILD")
    args = parser.parse_args()
    board = Board([int(part) & 0xFF for part in args.version.split(".")])

    master, slave = pty.openpty()
    tty.setraw(slave)       # the slave stays open, so the host may close and open the port again
    if os.path.lexists(args.port):
        os.remove(args.port)
    os.symlink(os.ttyname(slave), args.port)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    print("board on %s (%s), firmware %s" % (args.port, os.ttyname(slave), args.version), flush=True)
    pending = b""
    try:
        while True:
            select.select([master], [], [])
            pending += os.read(master, 256)
            while len(pending) >= 9:
                frame, pending = pending[:9], pending[9:]
                if frame[0] != 0x89 or sum(frame[:8]) & 0xFF != frame[8]:
                    print("dropped %s" % frame.hex(), flush=True)
                    continue
                reply = board.answer(frame)
                if reply:
                    time.sleep(0.002)   # the host drops its input right after each write
                    os.write(master, reply)
    except KeyboardInterrupt:
        pass
    finally:
        os.remove(args.port)


if __name__ == "__main__":
    main()
